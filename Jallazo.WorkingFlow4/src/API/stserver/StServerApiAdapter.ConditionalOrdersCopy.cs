/*
 * Builds requests to the strategy server and sends them through StServerUtility. It covers
 * TWAP/VWAP fill queries, global basket add and delete, stock and credit conditional orders,
 * user-defined strategies, and spot and credit position-management strategies. Most public methods
 * follow the same order. They take a sequence id from SequenceManager, raise an app event through
 * AppProxyHandler with the success flag already set to true, fill empty account fields from login
 * data in Global, LoginAccountManager or XtraMyAssetModel, and then issue the request.
 * User-defined and spot position-management requests that return nonzero are retried by blocking
 * helpers with the same sequence id, up to five more times. The skywayHandler field supplies the
 * target node ids.
 */
using System;
using System.Web;
using System.Threading;



using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common.EventMessage;
using Jallazo.Common.MetaData;
using Jallazo.Common.trade;
using Jallazo.Common.trade.ctp;
using Jallazo.Common.trade.sw;
using Jallazo.Common.structs;



using Jallazo.Cache.Mvp;

namespace Jallazo.WorkingFlow4.API.stserver
{
    internal partial class StServerApiAdapter : IDisposable
    {



        /// <summary>
        /// Source of the current target node ids for requests: CurSkStkNodeTx for stock (S09, S11)
        /// and CurSkCrtNodeTx for credit (S10); it is read on every call and never null-checked
        /// here.
        /// </summary>
        private StServerEventHandler skywayHandler;




        #region API


        /// <summary>
        /// Queries all fills of a combination order. The request is chosen by the algorithm name in
        /// SuanFaMing; the fresh sequence id is passed along but not kept anywhere, so replies
        /// cannot be matched to it from this method.
        /// </summary>
        public void S07QryVolume(S05CombOrderData pOrder)
        {
            // 查询组合下所有的成交
            switch (pOrder.SuanFaMing)
            {
                // The match is exact and case-sensitive, so "twap" or any other value falls to the
                // default branch and sends nothing.
                case "TWAP":
                    {

                        // 字段填充: 流水号
                        StServerUtility.ReqSK_S07_QryTWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);

                    }
                    break;
                case "VWAP":
                    {
                        StServerUtility.ReqSK_S07_QryVWAPOrderVolumeDetail(pOrder.szCombOrderID, SequenceManager.Instance.NextSkId);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Adds or deletes a global basket template together with its constituent stocks. The
        /// return code is only logged and nothing is retried.
        /// </summary>
        public void OperateGBasket(GBasketData pBasket, SKOperationType oprtType, bool bDelAll = false)
        {
            // A null basket returns before a sequence id is drawn or any event is raised.
            if (pBasket == null)
            {
                return;
            }

            // The same id goes into the app event and into the server request, so a later server
            // reply can be paired with the event raised here.
            int seqId = SequenceManager.Instance.NextSkId;
            string basket = pBasket.BasketName;
            // The item array is built once and used for both add and delete; its Length is the
            // count sent with the request.
            stGSpotBasket[] spotAry = pBasket.ToBasketItemAry();

            # region 生成请求和事件
            // The event is raised before the request and has oprtSuccess fixed to true, so
            // listeners see the operation as successful even when the call below returns nonzero.
            ManageGBasketResponse responBaket = new ManageGBasketResponse(AppWorkingFlowType.App_SK_AddOrDelGBasket);
            responBaket.oprtSeqID = seqId;
            responBaket.mTargetGBasket = pBasket; //示例中mTargetGBasket为个股所属ETF，为前端自行处理
            responBaket.oprtType = oprtType;
            responBaket.oprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(
                AppWorkingFlowEventType.APP_EVENT_RT_OPRT_GBASKET,
                responBaket);
            #endregion

            // Only SK_ADD and SK_DEL send a request. For any other operation type the event above
            // has still been raised, but nothing reaches the server.
            if (oprtType == SKOperationType.SK_ADD)
            {

                // 增加
                int nret = StServerUtility.ReqSK_G_AddSpotBasket(basket, spotAry, spotAry.Length, seqId);
                // A return code of 0 counts as success for the trade log; any other value is
                // logged as a failure.
                TraceHelper.Default.Trade(nret == 0, "星途 - 添加全局篮子模板/成分股," + basket);
            }
            else if (oprtType == SKOperationType.SK_DEL)
            {
                int size = spotAry.Length;
                int nret = StServerUtility.ReqSK_G_DelSpotBasket(basket, spotAry, size, seqId);
                TraceHelper.Default.Trade(nret == 0, "星途 - 删除全局篮子模板/成分股," + basket);
            }

        }

        //
        // [SkS09极速接口] 股票条件单
        //
        public void SkS09OperateStockCondOrders(stCondOrder2 orderData, SKOperationType operationType)
        {

            // The stock node is set first, so the event raised below already carries the node id.
            orderData.szNode = this.skywayHandler.CurSkStkNodeTx; // 设置节点

            // The id for a stock conditional order (S09). The event snapshot is created before the
            // empty investor, user, account and shareholder fields are filled, so it is built from
            // the order as passed in plus the node.
            int zfSeqId = SequenceManager.Instance.NextSkId;

            // 界面显示用
            ManageSkS09Response resQry = new ManageSkS09Response(AppWorkingFlowType.App_SK_QryOrderS09);
            // The event is sent with OprtSuccess = true before the server call, whatever that call
            // returns.
            resQry.OprtSequenceId = zfSeqId;
            resQry.StockCondOrder = new S09CondOrderData(orderData);
            resQry.OprtType = operationType;
            resQry.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent(
                AppWorkingFlowEventType.APP_EVENT_RT_OPRT_SKS09_STOCK_COND_ORDER,
                resQry);

            // An empty investor id falls back to the logged-in stock investor.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            }
            // The user id is always overwritten with the investor id, even if the caller set it.
            // The login-user fallback below applies only when both are still empty.
            orderData.szUserID = orderData.szInvestorID; // 交易用户

            // 当交易用户为空时，使用登录用户
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedStockUserIdAll;
            }
            // 当资金账号为空时，查询Tora资产数据
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                // The account id is looked up by investor id. If no asset data is found,
                // szAccountID stays empty and the request is still sent.
                AppAssetData assetData = new XtraMyAssetModel().GetToraAssetDataByInverstroID(orderData.szInvestorID);
                if (assetData != null)
                {
                    orderData.szAccountID = assetData.AccountId;
                }
            }
            
            // 当股东代码为空时，获取该账户的所有股东代码
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                // The shareholder id depends on the exchange: cExchangeID is cast to
                // ToraExchangeType and passed with the normal (non-credit) asset type.
                orderData.szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.ATP_NORMAL, orderData.szInvestorID, (ToraExchangeType)orderData.cExchangeID);
            }

            // 调用Api发送请求
            switch (operationType)
            {
                // Add sends the whole order. Delete and cancel send only szCondOrderID, so that id
                // must be set for those two. Return codes are ignored here and nothing is retried.
                case SKOperationType.SK_ADD:

                    // 添加策略单
                    StServerUtility.ReqSK_S09_AddCondOrder(orderData.szNode, orderData, zfSeqId);
                    break;

                case SKOperationType.SK_DEL:
                    // 删除策略单
                    StServerUtility.ReqSK_S09_DelCondOrder(orderData.szNode,orderData.szCondOrderID, zfSeqId);
                    break;
                case SKOperationType.SK_CANCEL:
                    // 撤消策略单
                    StServerUtility.ReqSK_S09_CancelCondOrder(orderData.szNode,orderData.szCondOrderID, zfSeqId);
                    break;
                default:
                    break;
            }
        }


        //
        // 用户自定义策略
        //
        public void SkUserDefineStockCondOrders(stUserDefineMsg orderData, SKOperationType operationType)
        {
            // Each call draws a new sequence id. For every operation except the check, that id is
            // mapped to szKey in Global.StUserDefineMsgMap, presumably so a reply carrying the
            // sequence id can be traced back to its strategy key.
            int seqId = SequenceManager.Instance.NextSkId;
            if (operationType != SKOperationType.SK_USER_CHECK)
            {
                // The indexer assignment overwrites any earlier entry under the same id instead of
                // throwing on a duplicate.
                Global.StUserDefineMsgMap[seqId] = orderData.szKey;
            }

            // Starts at -1. An unknown operation type matches no case, so nothing is sent, logged
            // or retried.
            int ret = -1;
            string log = string.Empty;

            switch (operationType)
            {
                case SKOperationType.SK_ADD:
                    // 创建用户自定义策略
                    ret = StServerUtility.ReqSK_AddUserDefineMsg(orderData, seqId);
                    // 0 means the request was sent. Any other value is written into the log text,
                    // for example "[3]" for ret 3.
                    log = ret == 0 ? "星途-发送创建自定义策略成功" : string.Format("星途-发送创建自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(log);

                    // On failure the retry helper runs synchronously on this thread with the same
                    // seqId, so this call can block for up to about 1.5 seconds.
                    if (ret != 0)
                    {
                        // 请求失败，重试5次
                         this.TrySkUserDefineStockCondOrders(orderData, operationType,seqId);                        
                    }
                    break;
                case SKOperationType.SK_UPDATE:
                    // 修改用户自定义策略
                    ret = StServerUtility.ReqSK_UptUserDefineMsg(orderData, seqId);
                    log = ret == 0 ? "星途-发送修改自定义策略成功" : string.Format("星途-发送修改自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(log);

                    if (ret != 0)
                    {
                        // 请求失败，重试5次
                        this.TrySkUserDefineStockCondOrders(orderData, operationType,seqId);
                    }
                    break;

                case SKOperationType.SK_DEL:
                    // 删除用户自定义策略
                    ret=  StServerUtility.ReqSK_DelUserDefineMsg(orderData.szID, seqId);
                    log = ret == 0 ? "星途-发送删除自定义策略成功" : string.Format("星途-发送删除自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(log);             

                    if (ret != 0)
                    {
                        // 请求失败，重试5次
                        this.TrySkUserDefineStockCondOrders(orderData, operationType,seqId);
                    }
                    break;

                // The check is the only operation that does not add an entry to
                // StUserDefineMsgMap.
                case SKOperationType.SK_USER_CHECK:
                    // 查询用户自定义策略
                    ret = StServerUtility.ReqSK_QryUserDefineMsg(orderData.szKey, seqId);
                    log = ret == 0 ? "星途-发送查询自定义策略成功" : string.Format("星途-发送查询自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(log);

                    if (ret != 0)
                    {
                        // 请求失败，重试5次
                        this.TrySkUserDefineStockCondOrders(orderData, operationType,seqId);
                    }
                    break;         
                
                default:
                    break;
            }

        }

        /// <summary>
        /// 尝试重新发送请求，最多5次
        /// </summary>
        private void TrySkUserDefineStockCondOrders(stUserDefineMsg orderData, SKOperationType operationType ,int seqId)
        {
            // The 20 ms pause comes before the first retry. The loop then makes at most 5
            // attempts, and the whole helper blocks the calling thread.
            Thread.Sleep(20);

            // i runs 4, 3, 2, 1, 0, which gives exactly five attempts; the loop stops early on the
            // first ret of 0.
            for (int i = 4; i >= 0; --i)
            {
                int ret = this.TrySkUserDefineStockCondOrdersFunc(orderData, operationType,seqId);
                // Converts the countdown into a 1-based attempt number: i = 4 gives attempt 1 and
                // i = 0 gives attempt 5.
                int index = 5 - i;
                string log = string.Format("星途-尝试第{0}次:{1}自定义策略:[{2}]", index, operationType.ToString(), ret);
                TraceHelper.Default.Trade(log);

                // After a failure the wait grows linearly, 100 × attempt number ms: 100, 200, 300,
                // 400 and 500 ms. The wait also runs after the fifth failure, so five failures
                // cost 20 + 1500 = 1520 ms in total.
                if (ret == 0)
                {
                    // 请求成功，跳出循环
                    break;
                }
                else
                {
                    // 请求失败，重试                
                    Thread.Sleep(100 * (5 - i));
                }
            }
        }

        /// <summary>
        /// Makes one attempt for the retry loop and returns the server code. It writes its own log
        /// line, and the loop then logs a second line with the attempt number.
        /// </summary>
        private int TrySkUserDefineStockCondOrdersFunc(stUserDefineMsg orderData, SKOperationType operationType ,int seqId)
        {
            // Starts at 0, unlike the caller's -1. An unknown operation type therefore returns
            // success, and the retry loop stops after one pass without sending anything.
            int ret = 0;
            string log = string.Empty;
            switch (operationType)
            {
                case SKOperationType.SK_ADD:
                    // 创建用户自定义策略
                    ret = StServerUtility.ReqSK_AddUserDefineMsg(orderData, seqId);
                    log = ret == 0 ? "星途-发送创建自定义策略成功" : string.Format("星途-发送创建自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(log);
                    break;

                case SKOperationType.SK_UPDATE:
                    // 修改用户自定义策略
                    ret= StServerUtility.ReqSK_UptUserDefineMsg(orderData, seqId);
                    log = ret == 0 ? "星途-发送修改自定义策略成功" : string.Format("星途-发送修改自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(log);
                    break;

                case SKOperationType.SK_DEL:
                    // 删除用户自定义策略
                    ret= StServerUtility.ReqSK_DelUserDefineMsg(orderData.szID, seqId);
                    log = ret == 0 ? "星途-发送删除自定义策略成功" : string.Format("星途-发送删除自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(log);
                    break;

                case SKOperationType.SK_USER_CHECK:
                    // 查询用户自定义策略
                    ret=StServerUtility.ReqSK_QryUserDefineMsg(orderData.szKey, seqId);
                    log = ret == 0 ? "星途-发送查询自定义策略成功" : string.Format("星途-发送查询自定义策略失败:[{0}]", ret);
                    TraceHelper.Default.Trade(log);
                    break;              

                default:
                    break;
            }

            return ret;

        }

        //
        // [SkS10普通接口] 信用条件单
        //
        public void SkS10OperateCreditCondOrders(stCondOrder2 orderData, SKOperationType operationType)
        {
            // Handles a credit conditional order (S10). It follows the same order as S09, but the
            // defaults are taken from the credit login, the user id is not forced to the investor
            // id, and the node is set after the event has been raised.
            int zfSeqId = SequenceManager.Instance.NextSkId;

            // 界面显示用
            ManageSkS10Response resQry = new ManageSkS10Response(AppWorkingFlowType.App_SK_QryOrderS10);
            resQry.OprtSequenceId = zfSeqId;
            resQry.CreditCondOrder = new S10CondOrderData(orderData);
            resQry.OprtType = operationType;
            resQry.OprtSuccess = true;
            // The event goes out with OprtSuccess = true before the defaults below are filled, so
            // its snapshot is built from the order as passed in.
            AppProxyHandler.Instance.SendEvent(
                AppWorkingFlowEventType.APP_EVENT_RT_OPRT_SKS10_STOCK_COND_ORDER,
                resQry);
                    
            // 信用股东代码
            string szInvestorid = LoginAccountManager.Default.GetStockShareholder(AppAssetType.ATP_CREDIT, Global.LoginedCreditInvestorID, (ToraExchangeType)orderData.cExchangeID);
 
            // Both lookups run on every call, even when the order already has these fields. The
            // shareholder id is based on the logged-in credit investor, not on
            // orderData.szInvestorID.
            string szAccountid = "";
            // 查询信用资产数据，取资金账号
            AppCreditTradingAccountData assetData = new XtraMyAssetModel().GetCreditAsset();
            // When no credit asset is found, the account id stays empty, and an order without its
            // own account id is sent with an empty one.
            if (assetData != null)
            {
                szAccountid = assetData.AccountID;
            }

            // 更新请求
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
                orderData.szAccountID = szAccountid;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = szInvestorid;
            }
            // The credit node is set after the event, so the event snapshot does not carry it.
            orderData.szNode = this.skywayHandler.CurSkCrtNodeTx;
            // 调用Api发送请求
            switch (operationType)
            {
                // As with S09, delete and cancel send only szCondOrderID, return codes are
                // ignored, and there is no retry.
                case SKOperationType.SK_ADD:
                    // 添加策略单
                    StServerUtility.ReqSK_S10_AddCondOrder(orderData.szNode, orderData, zfSeqId);
                    break;
                case SKOperationType.SK_DEL:
                    // 删除策略单
                    StServerUtility.ReqSK_S10_DelCondOrder(orderData.szNode, orderData.szCondOrderID, zfSeqId);
                    break;
                case SKOperationType.SK_CANCEL:
                    // 撤消策略单
                    StServerUtility.ReqSK_S10_CancelCondOrder(orderData.szNode, orderData.szCondOrderID, zfSeqId);
                    break;
                default:
                    break;

            }
        }


        //
        // [SkS11极速接口] 股票仓位管理
        // 仓位管理普通策略
        #region 现货仓位管理 - SkS11
        private void TrySkS11OperateStockPosManOrders(S11PosManData orderData, SKOperationType operationType ,int seqId)
        {
            // Retry loop for spot position management, with the same timing as the user-defined
            // loop: 20 ms first, then up to five attempts with waits of 100 to 500 ms after each
            // failure, reusing seqId.
            Thread.Sleep(20);

            for (int i = 4; i >= 0; --i)
            {
                int ret = TrySkS11OperateStockPosManOrdersFunc(orderData, operationType,seqId);
                int index = 5 - i;
                string log = string.Format("星途-尝试第{0}次:{1}现货仓位管理策略:[{2}]", index, operationType.ToString(), ret);
                TraceHelper.Default.Trade(log);

                if (ret == 0)
                {
                    // 请求成功，跳出循环
                    break;
                }
                else
                {
                    // 请求失败，重试                
                    Thread.Sleep(100 * (5 - i));
                }
            }
        }

        /// <summary>
        /// Makes one spot position-management attempt. IsNormal() picks the S11 requests for normal
        /// strategies; otherwise it picks the S26 requests built by ToSkPosMan2. Add and update
        /// send the full strategy, while run, delete and stop send only PrmKey.
        /// </summary>
        private int TrySkS11OperateStockPosManOrdersFunc(S11PosManData orderData, SKOperationType operationType,int seqId)
        {
            // An initial 0 means an unhandled type such as SK_QRY counts as success and ends the
            // retry loop.
            int ret = 0;
            string log = string.Empty;
            switch (operationType)
            {
                case SKOperationType.SK_ADD:
                    if (orderData.IsNormal())
                    {
                        // The add call creates the strategy and starts it in one request.
                        ret = StServerUtility.ReqSK_S11_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        log = ret == 0 ? "星途-发送创建并运行现货普通仓位管理策略成功" : string.Format("星途-发送创建并运行现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else // 开盘
                    {
                        ret = StServerUtility.ReqSK_S26_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        log = ret == 0 ? "星途-发送创建并运行现货开盘仓位管理策略成功" : string.Format("星途-发送创建并运行现货开盘仓位管理策略失败:[{0}]", ret);

                    }
                    TraceHelper.Default.Trade(log);
                    break;
                case SKOperationType.SK_UPDATE:
                    // 修改策略单
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtility.ReqSK_S11_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        log = ret == 0 ? "星途-发送更新现货普通仓位管理策略成功" : string.Format("星途-发送更新现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else // 开盘
                    {
                        ret = StServerUtility.ReqSK_S26_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        log = ret == 0 ? "星途-发送更新现货开盘仓位管理策略成功" : string.Format("星途-发送更新现货开盘仓位管理策略失败:[{0}]", ret);
                    }
                    TraceHelper.Default.Trade(log);
                    break;
                case SKOperationType.SK_RUN:
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtility.ReqSK_S11_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        log = ret == 0 ? "星途-发送执行现货普通仓位管理策略成功" : string.Format("星途-发送执行现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else // 开盘
                    {
                        ret = StServerUtility.ReqSK_S26_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        log = ret == 0 ? "星途-发送执行现货开盘仓位管理策略成功" : string.Format("星途-发送执行现货开盘仓位管理策略失败:[{0}]", ret);

                    }
                    TraceHelper.Default.Trade(log);
                    break;
                case SKOperationType.SK_DEL:
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtility.ReqSK_S11_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        log = ret == 0 ? "星途-发送删除现货普通仓位管理策略成功" : string.Format("星途-发送删除现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else // 开盘
                    {
                        ret = StServerUtility.ReqSK_S26_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        log = ret == 0 ? "星途-发送删除现货开盘仓位管理策略成功" : string.Format("星途-发送删除现货开盘仓位管理策略失败:[{0}]", ret);

                    }
                    TraceHelper.Default.Trade(log);
                    break;

                case SKOperationType.SK_SUSPEND:
                    if (orderData.IsNormal())
                    {
                        // SK_SUSPEND maps to the Stop requests.
                        ret = StServerUtility.ReqSK_S11_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        log = ret == 0 ? "星途-发送停止现货普通仓位管理策略成功" : string.Format("星途-发送停止现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else // 开盘
                    {
                        ret = StServerUtility.ReqSK_S26_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        log = ret == 0 ? "星途-发送停止现货开盘仓位管理策略成功" : string.Format("星途-发送停止现货开盘仓位管理策略失败:[{0}]", ret);

                    }
                    TraceHelper.Default.Trade(log);
                    break;


                default:
                    break;


            }

            return ret;
        }


        public void SkS11OperateStockPosManOrders(S11PosManData orderData, SKOperationType operationType)
        {
            // A positive seqId supplied by the caller is reused only for SK_ADD. Every other case,
            // including an add with seqId 0, draws a new id from SequenceManager.
            int seqId = 0;
            if (operationType == SKOperationType.SK_ADD && orderData.seqId > 0)
            {
                seqId = orderData.seqId; // 外部参数流水号
            }
            else
            {
                seqId = SequenceManager.Instance.NextSkId;
            }

            // The stock node and the defaults below follow the same rules as S09: the user id is
            // overwritten by the investor id, and the account and shareholder may stay empty if
            // the lookups find nothing.
            orderData.szNode = this.skywayHandler.CurSkStkNodeTx; // 设置节点
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedStockInvestorID;
            }
            orderData.szUserID = orderData.szInvestorID; // 交易用户

            // 当交易用户为空时，使用登录用户
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedStockUserIdAll;
            }
            // 当资金账号为空时，查询Tora资产数据
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                AppAssetData assetData = new XtraMyAssetModel().GetToraAssetDataByInverstroID(orderData.szInvestorID);
                if (assetData != null)
                {
                    orderData.szAccountID = assetData.AccountId;
                }
            }
            
            // 当股东代码为空时，获取该账户的所有股东代码
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                // Unlike S09, cExchangeID is passed to GetStockShareholder without a cast.
                orderData.szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.ATP_NORMAL, orderData.szInvestorID, orderData.cExchangeID);
            }

            // The event is built only after the defaults are filled, so here the listeners see the
            // completed strategy data.
            ManageSkS11Response resQry = new ManageSkS11Response(AppWorkingFlowType.App_SK_OPRT_S11);
            resQry.OprtSequenceId = seqId;
            // The event carries orderData itself. Setting cStatus to SPMS_ING happens on that
            // instance before any request is sent.
            resQry.StockPosMan = orderData;
            resQry.StockPosMan.cStatus = SKPosManOrder_Status.SPMS_ING;
            resQry.OprtType = operationType;
            // OprtSuccess is true before the outcome is known; a failed send is visible only in
            // the trade log.
            resQry.OprtSuccess = true;

            AppProxyHandler.Instance.SendEvent(
                AppWorkingFlowEventType.APP_EVENT_RT_OPRT_SKS11_STOCK_PosMan,
                resQry);

            // 查询只会返回一组数据
            if (operationType == SKOperationType.SK_QRY)
            {
                // A query stops after raising the event, and no server request is made from here.
                return;
            }


            // Stays -1 for an operation type with no case below, in which case nothing is sent or
            // retried.
            int ret = -1;
            string log = string.Empty;

            // 调用Api发送请求
            switch (operationType)
            {
                // This switch repeats the single-attempt logic of
                // TrySkS11OperateStockPosManOrdersFunc and adds the retry after each failure;
                // changes to request selection have to be made in both places.
                case SKOperationType.SK_ADD:
                    // 添加策略单
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtility.ReqSK_S11_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        log = ret == 0 ? "星途-发送创建并运行现货普通仓位管理策略成功" : string.Format("星途-发送创建并运行现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else // 开盘
                    {
                        ret = StServerUtility.ReqSK_S26_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        log = ret == 0 ? "星途-发送创建并运行现货开盘仓位管理策略成功" : string.Format("星途-发送创建并运行现货开盘仓位管理策略失败:[{0}]", ret);

                    }
                    TraceHelper.Default.Trade(log);

                    // A failed first send leads to up to five more attempts with the same seqId,
                    // so one call can send the request six times and block for about 1.5 seconds.
                    if (ret != 0)
                    {
                        // 请求失败，重试五次
                        this.TrySkS11OperateStockPosManOrders(orderData, operationType,seqId);
                    }

                    break;
                case SKOperationType.SK_UPDATE:
                    // 修改策略单
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtility.ReqSK_S11_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        log = ret == 0 ? "星途-发送更新现货普通仓位管理策略成功" : string.Format("星途-发送更新现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else // 开盘
                    {
                        ret = StServerUtility.ReqSK_S26_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        log = ret == 0 ? "星途-发送更新现货开盘仓位管理策略成功" : string.Format("星途-发送更新现货开盘仓位管理策略失败:[{0}]", ret);
                    }
                    TraceHelper.Default.Trade(log);
                    if (ret != 0)
                    {
                        // 请求失败，重试五次
                        this.TrySkS11OperateStockPosManOrders(orderData, operationType,seqId);
                    }
                    break;

                case SKOperationType.SK_RUN:
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtility.ReqSK_S11_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        log = ret == 0 ? "星途-发送执行现货普通仓位管理策略成功" : string.Format("星途-发送执行现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else // 开盘
                    {
                        ret = StServerUtility.ReqSK_S26_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        log = ret == 0 ? "星途-发送执行现货开盘仓位管理策略成功" : string.Format("星途-发送执行现货开盘仓位管理策略失败:[{0}]", ret);
                    }
                    TraceHelper.Default.Trade(log);
                    if (ret != 0)
                    {
                        // 请求失败，重试五次
                        this.TrySkS11OperateStockPosManOrders(orderData, operationType,seqId);
                    }
                    break;

                case SKOperationType.SK_DEL:
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtility.ReqSK_S11_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        log = ret == 0 ? "星途-发送删除现货普通仓位管理策略成功" : string.Format("星途-发送删除现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else // 开盘
                    {
                        ret = StServerUtility.ReqSK_S26_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        log = ret == 0 ? "星途-发送删除现货开盘仓位管理策略成功" : string.Format("星途-发送删除现货开盘仓位管理策略失败:[{0}]", ret);

                    }
                    TraceHelper.Default.Trade(log);
                    if (ret != 0)
                    {
                        // 请求失败，重试五次
                        this.TrySkS11OperateStockPosManOrders(orderData, operationType,seqId);
                    }
                    break;

                case SKOperationType.SK_SUSPEND:
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtility.ReqSK_S11_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        log = ret == 0 ? "星途-发送停止现货普通仓位管理策略成功" : string.Format("星途-发送停止现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else // 开盘
                    {
                        ret = StServerUtility.ReqSK_S26_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        log = ret == 0 ? "星途-发送停止现货开盘仓位管理策略成功" : string.Format("星途-发送停止现货开盘仓位管理策略失败:[{0}]", ret);

                    }
                    TraceHelper.Default.Trade(log);
                    if (ret != 0)
                    {
                        // 请求失败，重试五次
                        this.TrySkS11OperateStockPosManOrders(orderData, operationType,seqId);
                    }
                    break;
                default:
                    break;
            }


        }

        #endregion
        //
        // [SkS12极速接口] 信用合约管理
        //
        // 信用仓位管理
        #region 信用合约管理 - SkS12

        private void TrySkS12OperateCreditPosManOrders(S12PosManData orderData, SKOperationType operationType ,int seqId)
        {
            // Retry loop for credit position management, with the same schedule as the spot loop:
            // 20 ms first, then five attempts with waits of 100, 200, 300, 400 and 500 ms after
            // failures, all using the same seqId.
            Thread.Sleep(20);

            for (int i = 4; i >= 0; --i)
            {
                int ret = TrySkS12OperateCreditPosManOrdersFunc(orderData, operationType,seqId);
                int index = 5 - i;
                string log = string.Format("星途-尝试第{0}次:{1}两融仓位管理策略:[{2}]", index, operationType.ToString(), ret);
                TraceHelper.Default.Trade(log);

                if (ret == 0)
                {
                    // 请求成功，跳出循环
                    break;
                }
                else
                {
                    // 请求失败，重试                
                    Thread.Sleep(100 * (5 - i));
                }
            }
        }

        /// <summary>
        /// Makes one credit position-management attempt. Normal strategies use the S12 requests and
        /// the rest use S27 with ToSkPosMan2. Add and update send the full strategy; run, delete
        /// and stop send only PrmKey.
        /// </summary>
        private int TrySkS12OperateCreditPosManOrdersFunc(S12PosManData orderData, SKOperationType operationType,int seqId)
        {
            // An unhandled operation type returns 0, so the retry loop treats it as success and
            // stops.
            int ret = 0;
            string log = string.Empty;
            switch (operationType)
            {
                case SKOperationType.SK_ADD:
                    if (orderData.IsNormal())
                    {
                        // As with spot, add creates the strategy and runs it in one call.
                        ret = StServerUtility.ReqSK_S12_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        log = ret == 0 ? "星途-发送创建并运行两融普通仓位管理策略成功" : string.Format("星途-发送创建并运行两融普通仓位管理策略失败:[{0}]", ret);
                    }
                    else // 开盘
                    {
                        ret = StServerUtility.ReqSK_S27_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        log = ret == 0 ? "星途-发送创建并运行两融开盘仓位管理策略成功" : string.Format("星途-发送创建并运行两融开盘仓位管理策略失败:[{0}]", ret);

                    }
                    TraceHelper.Default.Trade(log);
                    break;
                case SKOperationType.SK_UPDATE:
                    // 修改策略单
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtility.ReqSK_S12_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                        log = ret == 0 ? "星途-发送更新两融普通仓位管理策略成功" : string.Format("星途-发送更新两融普通仓位管理策略失败:[{0}]", ret);
                    }
                    else // 开盘
                    {
                        ret = StServerUtility.ReqSK_S27_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                        log = ret == 0 ? "星途-发送更新两融开盘仓位管理策略成功" : string.Format("星途-发送更新两融开盘仓位管理策略失败:[{0}]", ret);
                    }
                    TraceHelper.Default.Trade(log);
                    break;

                case SKOperationType.SK_RUN:
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtility.ReqSK_S12_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        log = ret == 0 ? "星途-发送执行两融普通仓位管理策略成功" : string.Format("星途-发送执行两融普通仓位管理策略失败:[{0}]", ret);
                    }
                    else // 开盘
                    {
                        ret = StServerUtility.ReqSK_S27_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        log = ret == 0 ? "星途-发送执行两融开盘仓位管理策略成功" : string.Format("星途-发送执行两融开盘仓位管理策略失败:[{0}]", ret);
                    }
                    TraceHelper.Default.Trade(log);
                    break;
                case SKOperationType.SK_DEL:
                    if (orderData.IsNormal())
                    {
                        ret = StServerUtility.ReqSK_S12_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        log = ret == 0 ? "星途-发送删除两融普通仓位管理策略成功" : string.Format("星途-发送删除两融普通仓位管理策略失败:[{0}]", ret);
                    }
                    else // 开盘
                    {
                        ret = StServerUtility.ReqSK_S27_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        log = ret == 0 ? "星途-发送删除两融开盘仓位管理策略成功" : string.Format("星途-发送删除两融开盘仓位管理策略失败:[{0}]", ret);

                    }
                    TraceHelper.Default.Trade(log);
                    break;

                case SKOperationType.SK_SUSPEND:
                    if (orderData.IsNormal())
                    {
                        // SK_SUSPEND is sent as a Stop request on either the S12 or the S27 path.
                        ret = StServerUtility.ReqSK_S12_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        log = ret == 0 ? "星途-发送停止现货普通仓位管理策略成功" : string.Format("星途-发送停止现货普通仓位管理策略失败:[{0}]", ret);
                    }
                    else // 开盘
                    {
                        ret = StServerUtility.ReqSK_S27_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                        log = ret == 0 ? "星途-发送停止现货开盘仓位管理策略成功" : string.Format("星途-发送停止现货开盘仓位管理策略失败:[{0}]", ret);
                    }
                    TraceHelper.Default.Trade(log);
                    break;

                default:
                    break;

            }

            // Returns the raw server code: 0 ends the caller's retry loop and any other value
            // triggers the next wait and attempt.
            return ret;
        }
        #endregion
        #endregion
    }
}
