/*
 * Fills in missing account identity on a position-management or grid-trading strategy record, then
 * issues the chosen operation (add, run, stop, end, remove or settings update) through
 * StCreditServerUtility to the node id read from skywayHandler. Four of the five entry points
 * first raise a response object already marked successful through AppProxyHandler, so listeners
 * see the change whatever the request's outcome. The S12, S15 and S19 entry points check each
 * request's return code and, when it is non-zero, hand off to a retry helper that runs on the
 * calling thread; the S16 and S20 entry points send once and ignore the result. Credit paths use
 * the credit node and credit login ids, while the S15 and S19 paths use the stock node and stock
 * login ids. A sequence id, usually fresh from SequenceManager, ties the raised event to the
 * request.
 */
using System;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Common.AppProtocols.ObjectEncoder;
using Jallazo.Common.ServerProtocols.xsp;
using Jallazo.Common.Cache;
using Jallazo.Common.Mvc;
using Jallazo.Common.ScLib;
using Jallazo.Common.ScLib.ApiAdapter;
using Jallazo.ScCommunication.Connection.EventArg;
using Jallazo.ScCommunication.Connection.Rpc;
using Jallazo.Common.structs;
using Jallazo.Common4.message;
using Jallazo.Common4.net;
using Jallazo.Cache.Mvp;

namespace Jallazo.WorkingFlow4.API.stserver
{
    partial class StCreditServerApiAdapter : IDisposable
    {
        /// <summary>
        /// Supplies the transmit node ids (CurSkCrtNodeTx for credit, CurSkStkNodeTx for stock)
        /// that are stamped into each outgoing record. It starts null and every public method here
        /// dereferences it without a check, so it must be assigned before any of them runs, or a
        /// NullReferenceException results.
        /// </summary>
        private StCreditServerEventHandler skywayHandler = null;


        /// <summary>
        /// Handles a credit position-management strategy: picks a sequence id, fills identity
        /// fields, raises the S12 event, then sends an S12 request when IsNormal() is true and an
        /// S27 request otherwise. A non-zero request result is passed with the same sequence id to
        /// TrySkS12OperateCreditPosManOrders. COMM_OP_UPT only raises the event, and COMM_OP_DEL,
        /// COMM_OP_END and COMM_OP_PAS send nothing.
        /// </summary>
        public void SkS12OperateCreditPosManOrders(S12PosManData orderData, SKOperationType operationType)
        {
            int seqId = 0;
            // An add that already carries a positive seqId keeps it, so a resubmitted record goes
            // out under its earlier id; every other case, including an add with seqId 0 or below,
            // draws a fresh id. Example: an ADD with seqId 57 sends 57, while a RUN with seqId 57
            // gets the next id from SequenceManager.
            if( operationType == SKOperationType.COMM_OP_ADD && orderData.seqId > 0)
            {
                seqId = orderData.seqId;
            }
            else
            {
                seqId = SequenceManager.Instance.NextSkId;
            }

            // The node is set before the event is raised and before any request, so the event
            // payload and the request both name the current credit node.
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;

            // An empty investor id falls back to the logged-in credit investor; the user, account
            // and shareholder steps below all key off this resolved value, so this step must come
            // first.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            }

            // The user id is overwritten with the investor id whatever it held on entry; the
            // logged-in credit user id is used only when the investor id is still empty after the
            // fallback above.
            orderData.szUserID = orderData.szInvestorID;
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            }

            // When no credit asset matches the investor id, szAccountID stays empty and the
            // request is still sent.
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                var accountData = (new XtraMyAssetModel()).GetCreditAssetByInverstroID(orderData.szInvestorID);
                if (accountData != null)
                {
                    orderData.szAccountID = accountData.AccountID;
                }
            }
            // The shareholder lookup is per exchange, so its result depends on cExchangeID as well
            // as on the investor id resolved above.
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CREDIT_MARGIN, orderData.szInvestorID, orderData.cExchangeID);
            }

            // The event is raised before the server request is attempted, and it already carries
            // OprtSuccess true and the terminated status, so listeners update even if the request
            // later fails.
            var response = new ManageSkS12Response((int)AppWorkingFlowType.CLOUD_CREDIT_POS_MAN_LIST);
            response.OprtSequenceId = seqId;
            response.CreditPosMan = orderData;
            response.CreditPosMan.cStatus = SKPosManOrder_Status.SK_POS_MAN_STATUS_TERMINATED;
            response.OprtType = operationType;
            response.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent((int)AppWorkingFlowEventType.CLOUD_CREDIT_SKPROXY_S12, response);

            // COMM_OP_UPT ends here: after the event, no request is sent and no log or retry
            // happens.
            if (operationType == SKOperationType.COMM_OP_UPT)
            {
                return;
            }

            // res starts at -1 so it holds a non-success value until a request actually runs; the
            // cases that send nothing leave it untouched and do nothing further.
            int res = -1;
            string strLog = string.Empty;
            switch (operationType)
            {
                case SKOperationType.COMM_OP_ADD:
                    {
                        // IsNormal() chooses between the two request families. True sends the S12
                        // request with the ToSkPosMan() form, and false sends the S27 request with
                        // ToSkPosMan2(). The same split repeats in every sending case below.
                        if (orderData.IsNormal())
                        {
                            res = StCreditServerUtility.ReqSK_S12_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                            strLog = res == 0 ? "云舟-发送创建并运行两融普通仓位管理策略成功" : string.Format("云舟-发送创建并运行两融普通仓位管理策略失败:[{0}]", res);
                        }
                        else
                        {
                            res = StCreditServerUtility.ReqSK_S27_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                            strLog = res == 0 ? "云舟-发送创建并运行两融开盘仓位管理策略成功" : string.Format("云舟-发送创建并运行两融开盘仓位管理策略失败:[{0}]", res);
                        }
                         
                        // Each sending case logs its outcome: a zero result counts as success, and
                        // any other value is written into the failure message.
                        TraceHelper.Default.Trade(strLog);
                        // The retry gets the same seqId, so later attempts reuse the sequence id
                        // already carried by the raised event.
                        if (res != 0)
                            TrySkS12OperateCreditPosManOrders(orderData, operationType, seqId);
                        break;
                    }
                // COMM_OP_DEL sends nothing; the DelPosMan requests are issued under COMM_OP_REM
                // below.
                case SKOperationType.COMM_OP_DEL: break;
                // A settings update sends the whole converted record, while the run, remove and
                // stop cases below send only PrmKey.
                case SKOperationType.COMM_OP_UPT_SETTINGS:
                    {
                        if (orderData.IsNormal())
                        {
                            res = StCreditServerUtility.ReqSK_S12_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), seqId);
                            strLog = res == 0 ? "云舟-发送更新两融普通仓位管理策略成功" : string.Format("云舟-发送更新两融普通仓位管理策略失败:[{0}]", res);
                        }
                        else
                        {
                            res = StCreditServerUtility.ReqSK_S27_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), seqId);
                            strLog = res == 0 ? "云舟-发送更新两融开盘仓位管理策略成功" : string.Format("云舟-发送更新两融开盘仓位管理策略失败:[{0}]", res);
                        }
                        TraceHelper.Default.Trade(strLog);
                        if (res != 0)
                            TrySkS12OperateCreditPosManOrders(orderData, operationType, seqId);
                        break;
                    }
                // Run, remove and stop identify the strategy by PrmKey alone, so that field must
                // already be set on the incoming record.
                case SKOperationType.COMM_OP_RUN:
                    { 
                        if (orderData.IsNormal())
                        {
                            res = StCreditServerUtility.ReqSK_S12_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            strLog = res == 0 ? "云舟-发送执行两融普通仓位管理策略成功" : string.Format("云舟-发送执行两融普通仓位管理策略失败:[{0}]", res);
                        }
                        else
                        {
                            res = StCreditServerUtility.ReqSK_S27_RunPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            strLog = res == 0 ? "云舟-发送执行两融开盘仓位管理策略成功" : string.Format("云舟-发送执行两融开盘仓位管理策略失败:[{0}]", res);
                        }
                        TraceHelper.Default.Trade(strLog);
                        if (res != 0)
                            TrySkS12OperateCreditPosManOrders(orderData, operationType, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_REM:
                    {
                        if (orderData.IsNormal())
                        {
                            res = StCreditServerUtility.ReqSK_S12_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            strLog = res == 0 ? "云舟-发送删除两融普通仓位管理策略成功" : string.Format("云舟-发送删除两融普通仓位管理策略失败:[{0}]", res);
                        }
                        else
                        {
                            res = StCreditServerUtility.ReqSK_S27_DelPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            strLog = res == 0 ? "云舟-发送删除两融开盘仓位管理策略成功" : string.Format("云舟-发送删除两融开盘仓位管理策略失败:[{0}]", res);
                        }
                        TraceHelper.Default.Trade(strLog);
                        if (res != 0)
                            TrySkS12OperateCreditPosManOrders(orderData, operationType, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_STP:
                    { 
                        if (orderData.IsNormal())
                        {
                            res = StCreditServerUtility.ReqSK_S12_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            strLog = res == 0 ? "云舟-发送停止两融普通仓位管理策略成功" : string.Format("云舟-发送停止两融普通仓位管理策略失败:[{0}]", res);
                        }
                        else
                        {
                            res = StCreditServerUtility.ReqSK_S27_StopPosMan(orderData.szNode, orderData.PrmKey, seqId);
                            strLog = res == 0 ? "云舟-发送停止两融开盘仓位管理策略成功" : string.Format("云舟-发送停止两融开盘仓位管理策略失败:[{0}]", res);
                        }
                        TraceHelper.Default.Trade(strLog);
                        if (res != 0)
                            TrySkS12OperateCreditPosManOrders(orderData, operationType, seqId);
                        break;
                    }
                // COMM_OP_END and COMM_OP_PAS have no position-management request; they end with
                // no request and no log.
                case SKOperationType.COMM_OP_END: break;
                case SKOperationType.COMM_OP_PAS: break;
            }
        }



        /// <summary>
        /// Retries a failed S15 grid-trade request up to five times, blocking the calling thread
        /// between attempts. After a 20 ms pause, each attempt calls
        /// TrySkS15GTStockGridTradeOrdersFunc and the loop stops at the first zero result; after a
        /// failure it sleeps 100 ms times the attempt number.
        /// </summary>
        private void TrySkS15GTStockGridTradeOrders(stGridTrade orderData, SKOperationType operationType, int seqId)
        {
            System.Threading.Thread.Sleep(20);

            // i counts down from 4 to 0, which gives exactly five attempts.
            for (int i = 4; i >= 0; i--)
            {
                int res = TrySkS15GTStockGridTradeOrdersFunc(orderData, operationType, seqId);

                // curTimes turns the countdown into a 1-based attempt number: i=4 is attempt 1 and
                // i=0 is attempt 5.
                int curTimes = 5 - i;
                string strLog = string.Format("云舟-尝试第{0}次:{1}现货网格交易策略:[{2}]", curTimes, operationType.ToString(), res);
                TraceHelper.Default.Trade(strLog);

                if (res == 0)
                {
                    break;
                }

                // Back-off grows linearly: 100, 200, 300, 400 and 500 ms after attempts 1 to 5. If
                // every attempt fails, the thread sleeps 20 + 1500 = 1520 ms plus the time spent
                // in the five requests, and the last sleep still runs although no attempt follows
                // it.
                System.Threading.Thread.Sleep(100 * (5 - i));
            }
        }



        /// <summary>
        /// Sends one S15 request for the given operation and returns its result code. Operations
        /// that have no grid-trade request leave res at 0, so the retry loop treats them as an
        /// immediate success and stops.
        /// </summary>
        private int TrySkS15GTStockGridTradeOrdersFunc(stGridTrade orderData, SKOperationType operationType, int seqId)
        {
            int res = 0;
            switch (operationType)
            {
                // Add and settings update pass the whole record; run, remove, end and stop pass
                // only szCondOrderID.
                case SKOperationType.COMM_OP_ADD:
                    {
                        res = StCreditServerUtility.ReqSK_S15_AddGridTrade(orderData.szNode, orderData, seqId);

                        string strLog = res == 0 ? "云舟-发送创建现货网格交易策略成功" : string.Format("云舟-发送创建现货网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);
                        break;
                    }
                case SKOperationType.COMM_OP_DEL: break;
                case SKOperationType.COMM_OP_UPT: break;
                case SKOperationType.COMM_OP_RUN:
                    {
                        res = StCreditServerUtility.ReqSK_S15_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);

                        string strLog = res == 0 ? "云舟-发送执行现货网格交易策略成功" : string.Format("云舟-发送执行现货网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);
                        break;
                    }
                case SKOperationType.COMM_OP_REM:
                    {
                        res = StCreditServerUtility.ReqSK_S15_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);

                        string strLog = res == 0 ? "云舟-发送删除现货网格交易策略成功" : string.Format("云舟-发送删除现货网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);
                        break;
                    }
                case SKOperationType.COMM_OP_END:
                    {
                        res = StCreditServerUtility.ReqSK_S15_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);

                        string strLog = res == 0 ? "云舟-发送结束现货网格交易策略成功" : string.Format("云舟-发送结束现货网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);
                        break;
                    }
                case SKOperationType.COMM_OP_STP:
                    {
                        res = StCreditServerUtility.ReqSK_S15_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);

                        string strLog = res == 0 ? "云舟-发送停止现货网格交易策略成功" : string.Format("云舟-发送停止现货网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);
                        break;
                    }
                case SKOperationType.COMM_OP_UPT_SETTINGS:
                    {
                        res = StCreditServerUtility.ReqSK_S15_UptGridTrade(orderData.szNode, orderData, seqId);
                        string strLog = res == 0 ? "云舟-发送更新现货网格交易策略成功" : string.Format("云舟-发送更新现货网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);
                        break;
                    }
                case SKOperationType.COMM_OP_PAS: break;
                case SKOperationType.COMM_OP_UPT_GRIDID: break;
                case SKOperationType.COMM_OP_UPT_PLAN: break;
                case SKOperationType.COMM_OP_DEL_PLAN: break;
                case SKOperationType.COMM_OP_RUN_PLAN: break;
            }

            // A result of 0 means either that the request succeeded or that the operation had
            // nothing to send; the caller cannot tell these apart.
            return res;
        }



  

        /// <summary>
        /// Handles a stock grid-trade strategy: fills missing identity fields from the stock login,
        /// stamps the stock node, raises the S15 event, then sends the matching S15 request and
        /// retries through TrySkS15GTStockGridTradeOrders when the first result is non-zero.
        /// Operations that have no grid-trade request only raise the event.
        /// </summary>
        public void SkS15GTStockGridTradeOrders(stGridTrade orderData, SKOperationType operationType)
        {
            // The shareholder and account codes are looked up even when the record already has
            // both, and the shareholder lookup always uses the logged-in stock investor rather
            // than the record's own szInvestorID. cExchangeID is cast through int to
            // ToraExchangeType, so its numeric value must line up with that enum.
            string shareholderCode = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, Global.LoginedStockInvestorID, (ToraExchangeType)(int)orderData.cExchangeID);
            // This stays empty when GetToraAsset returns null, and an empty account id is then
            // what gets copied into the record.
            string accountCode = "";
            var tAsset = new XtraMyAssetModel().GetToraAsset();
            if (tAsset != null)
            {
                accountCode = tAsset.AccountId;
            }

            // Each identity field is filled only when empty, so values supplied by the caller take
            // precedence over the login defaults. Unlike the credit paths, szUserID here is not
            // replaced by the investor id.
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
                orderData.szAccountID = accountCode;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = shareholderCode;
            }

            // A fresh sequence id is always drawn here; there is no reuse rule like the one for
            // adds in SkS12OperateCreditPosManOrders.
            int seqId = SequenceManager.Instance.NextSkId;

            // The node is stamped after the identity fields and before the event record is built,
            // so the event carries it too.
            orderData.szNode = skywayHandler.CurSkStkNodeTx;

            var response = new ManageSkS15Response((int)AppWorkingFlowType.CLOUD_GTORDER_LIST);
            response.OprtSequenceId = seqId;
            // BelsaRioRecordData is built from orderData at this point, so the ids filled in above
            // are what the interface sees.
            response.mOrderData = new BelsaRioRecordData(orderData);
            response.mOrderData.SeqId = seqId;
            // The event record's sequence id and status are overwritten after construction, so
            // listeners do not see the status the incoming record held.
            response.mOrderData.cStatus = 'D';
            response.OprtType = operationType;
            response.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent((int)AppWorkingFlowEventType.CLOUD_GTSKPROXY_S15, response);

            // Every sending case below mirrors TrySkS15GTStockGridTradeOrdersFunc: one direct
            // attempt, then up to five retries only on a non-zero result, so a request that keeps
            // failing is sent six times in total and logged each time.
            switch (operationType)
            {
                case SKOperationType.COMM_OP_ADD:
                    {
                        int res = StCreditServerUtility.ReqSK_S15_AddGridTrade(orderData.szNode, orderData, seqId);

                        string strLog = res == 0 ? "云舟-发送创建现货网格交易策略成功" : string.Format("云舟-发送创建现货网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);
                        if (res != 0)
                            TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                        break;
                    }
                // DEL, UPT, PAS and the grid-id and plan operations send nothing and start no
                // retry; for them the event above is the only effect.
                case SKOperationType.COMM_OP_DEL: break;
                case SKOperationType.COMM_OP_UPT: break;
                case SKOperationType.COMM_OP_RUN:
                    {
                        int res = StCreditServerUtility.ReqSK_S15_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);

                        string strLog = res == 0 ? "云舟-发送执行现货网格交易策略成功" : string.Format("云舟-发送执行现货网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);
                        if( res != 0 )
                            TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_REM:
                    {
                        int res = StCreditServerUtility.ReqSK_S15_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);

                        string strLog = res == 0 ? "云舟-发送删除现货网格交易策略成功" : string.Format("云舟-发送删除现货网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);
                        if (res != 0)
                            TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_END:
                    {
                        int res = StCreditServerUtility.ReqSK_S15_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);

                        string strLog = res == 0 ? "云舟-发送结束现货网格交易策略成功" : string.Format("云舟-发送结束现货网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);

                        if (res != 0)
                            TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_STP:
                    {
                        int res = StCreditServerUtility.ReqSK_S15_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);

                        string strLog = res == 0 ? "云舟-发送停止现货网格交易策略成功" : string.Format("云舟-发送停止现货网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);

                        if (res != 0)
                            TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_UPT_SETTINGS:
                    {
                        int res = StCreditServerUtility.ReqSK_S15_UptGridTrade(orderData.szNode, orderData, seqId);
                        string strLog = res == 0 ? "云舟-发送更新现货网格交易策略成功" : string.Format("云舟-发送更新现货网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);
                        if (res != 0)
                            TrySkS15GTStockGridTradeOrders(orderData, operationType, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_PAS: break;
                case SKOperationType.COMM_OP_UPT_GRIDID: break;
                case SKOperationType.COMM_OP_UPT_PLAN: break;
                case SKOperationType.COMM_OP_DEL_PLAN: break;
                case SKOperationType.COMM_OP_RUN_PLAN: break;
            }
        }



        /// <summary>
        /// Retry loop for S19 grid-trade requests with the same timing as the S15 loop: a 20 ms
        /// pause, five attempts, and a linear back-off of 100 to 500 ms after each failure, all on
        /// the calling thread.
        /// </summary>
        private void TrySkS19GTStockGridTradeOrders(stGridTrade2 orderData, SKOperationType operationType, int seqId)
        {
            System.Threading.Thread.Sleep(20);

            for (int i = 4; i >= 0; i--)
            {
                int res = TrySkS19GTStockGridTradeOrdersFunc(orderData, operationType, seqId);

                int curTimes = 5 - i;
                string strLog = string.Format("云舟-尝试第{0}次:{1}两融网格交易策略:[{2}]", curTimes, operationType.ToString(), res);
                TraceHelper.Default.Trade(strLog);

                if (res == 0)
                {
                    break;
                }

                // Example: failures on attempts 1 and 2 and success on attempt 3 wait 20 + 100 +
                // 200 = 320 ms in total.
                System.Threading.Thread.Sleep(100 * (5 - i));
            }
        }



        /// <summary>
        /// Sends one S19 request for the given operation; as in the S15 version, operations that
        /// have no request return 0 and end the retry loop.
        /// </summary>
        private int TrySkS19GTStockGridTradeOrdersFunc(stGridTrade2 orderData, SKOperationType operationType, int seqId)
        {
            int res = 0;
            switch (operationType)
            {
                case SKOperationType.COMM_OP_ADD:
                    {
                        res = StCreditServerUtility.ReqSK_S19_AddGridTrade(orderData.szNode, orderData, seqId);

                        string strLog = res == 0 ? "云舟-发送创建两融网格交易策略成功" : string.Format("云舟-发送创建两融网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);
                        break;
                    }
                case SKOperationType.COMM_OP_DEL: break;
                case SKOperationType.COMM_OP_UPT: break;
                case SKOperationType.COMM_OP_RUN:
                    {
                        res = StCreditServerUtility.ReqSK_S19_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);

                        string strLog = res == 0 ? "云舟-发送执行两融网格交易策略成功" : string.Format("云舟-发送执行两融网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);
                        break;
                    }
                case SKOperationType.COMM_OP_REM:
                    {
                        res = StCreditServerUtility.ReqSK_S19_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);

                        string strLog = res == 0 ? "云舟-发送删除两融网格交易策略成功" : string.Format("云舟-发送删除两融网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);
                        break;
                    }
                case SKOperationType.COMM_OP_END:
                    {
                        res = StCreditServerUtility.ReqSK_S19_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);

                        string strLog = res == 0 ? "云舟-发送结束两融网格交易策略成功" : string.Format("云舟-发送结束两融网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);
                        break;
                    }
                case SKOperationType.COMM_OP_STP:
                    {
                        res = StCreditServerUtility.ReqSK_S19_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);

                        string strLog = res == 0 ? "云舟-发送停止两融网格交易策略成功" : string.Format("云舟-发送停止两融网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);
                        break;
                    }
                case SKOperationType.COMM_OP_UPT_SETTINGS:
                    {
                        res = StCreditServerUtility.ReqSK_S19_UptGridTrade(orderData.szNode, orderData, seqId);
                        string strLog = res == 0 ? "云舟-发送更新两融网格交易策略成功" : string.Format("云舟-发送更新两融网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);
                        break;
                    }
                case SKOperationType.COMM_OP_PAS: break;
                case SKOperationType.COMM_OP_UPT_GRIDID: break;
                case SKOperationType.COMM_OP_UPT_PLAN: break;
                case SKOperationType.COMM_OP_DEL_PLAN: break;
                case SKOperationType.COMM_OP_RUN_PLAN: break;
            }
            return res;
        }



        /// <summary>
        /// Handles an S19 grid-trade record on the stock node with stock login defaults. It raises
        /// its event through the S15 response type and S15 event id under the stock grid-order
        /// list, then sends the S19 request and retries when the first result is non-zero.
        /// </summary>
        public void SkS19GTStockGridTradeOrders(stGridTrade2 orderData, SKOperationType operationType)
        {
            // The sequence id is drawn before the event, so the event and the request share it.
            int seqId = SequenceManager.Instance.NextSkId;

            orderData.szNode = skywayHandler.CurSkStkNodeTx;

            // The event record is built here, before the identity fields below are filled in;
            // SkS15GTStockGridTradeOrders fills them first and builds the record afterwards.
            var response = new ManageSkS15Response((int)AppWorkingFlowType.CLOUD_GTORDER_LIST);
            response.OprtSequenceId = seqId;
            response.mOrderData = new BelsaRioRecordData(orderData);
            response.mOrderData.SeqId = seqId;
            response.mOrderData.cStatus = 'D';
            response.OprtType = operationType;
            response.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent((int)AppWorkingFlowEventType.CLOUD_GTSKPROXY_S15, response);

            // The shareholder lookup uses the logged-in stock investor and casts cExchangeID
            // through int to ToraExchangeType, as in the S15 path.
            string shareholderCode = LoginAccountManager.Default.GetStockShareholder(AppAssetType.STOCK, Global.LoginedStockInvestorID, (ToraExchangeType)(int)orderData.cExchangeID);
            string accountCode = "";
            var tAsset = (new XtraMyAssetModel()).GetToraAsset();
            if (tAsset != null)
            {
                accountCode = tAsset.AccountId;
            }
            // Fill-if-empty defaults from the stock login: values the caller supplied are kept,
            // and szUserID is not tied to the investor id.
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
                orderData.szAccountID = accountCode;
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = shareholderCode;
            }

            // Same dispatch as SkS15GTStockGridTradeOrders, but through the S19 request family and
            // TrySkS19GTStockGridTradeOrders. Add and settings update send the whole record, while
            // run, remove, end and stop send szCondOrderID.
            switch (operationType)
            {
                case SKOperationType.COMM_OP_ADD:
                    {
                        int res = StCreditServerUtility.ReqSK_S19_AddGridTrade(orderData.szNode, orderData, seqId);

                        string strLog = res == 0 ? "云舟-发送创建两融网格交易策略成功" : string.Format("云舟-发送创建两融网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);
                        if (res != 0)
                            TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_DEL: break;
                case SKOperationType.COMM_OP_UPT: break;
                case SKOperationType.COMM_OP_RUN:
                    {
                        int res = StCreditServerUtility.ReqSK_S19_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);

                        string strLog = res == 0 ? "云舟-发送执行两融网格交易策略成功" : string.Format("云舟-发送执行两融网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);
                        if (res != 0)
                            TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_REM:
                    {
                        int res = StCreditServerUtility.ReqSK_S19_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);

                        string strLog = res == 0 ? "云舟-发送删除两融网格交易策略成功" : string.Format("云舟-发送删除两融网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);
                        if (res != 0)
                            TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_END:
                    {
                        int res = StCreditServerUtility.ReqSK_S19_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);

                        string strLog = res == 0 ? "云舟-发送结束两融网格交易策略成功" : string.Format("云舟-发送结束两融网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);

                        if (res != 0)
                            TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_STP:
                    {
                        int res = StCreditServerUtility.ReqSK_S19_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);

                        string strLog = res == 0 ? "云舟-发送停止两融网格交易策略成功" : string.Format("云舟-发送停止两融网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);

                        if (res != 0)
                            TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_UPT_SETTINGS:
                    {
                        int res = StCreditServerUtility.ReqSK_S19_UptGridTrade(orderData.szNode, orderData, seqId);
                        string strLog = res == 0 ? "云舟-发送更新两融网格交易策略成功" : string.Format("云舟-发送更新两融网格交易策略失败:[{0}]", res);
                        TraceHelper.Default.Trade(strLog);
                        if (res != 0)
                            TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_PAS: break;
                case SKOperationType.COMM_OP_UPT_GRIDID: break;
                case SKOperationType.COMM_OP_UPT_PLAN: break;
                case SKOperationType.COMM_OP_DEL_PLAN: break;
                case SKOperationType.COMM_OP_RUN_PLAN: break;
            }
        }



        /// <summary>
        /// Handles an S16 grid-trade record on the credit node. It raises the S16 event under the
        /// credit grid-order list, fills missing ids from the credit login, then sends one S16
        /// request. Request results are not checked, so this path does no logging or retry.
        /// </summary>
        public void SkS16GTStockGridTradeOrders(stGridTrade orderData, SKOperationType operationType)
        {
            int seqId = SequenceManager.Instance.NextSkId;

            // The node is stamped first so the event record built next carries it; it is read from
            // skywayHandler again just before dispatch.
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;

            // The event is raised before the identity fields are filled in, with OprtSuccess
            // already true.
            var response = new ManageSkS16Response((int)AppWorkingFlowType.CLOUD_CREDIT_GTORDER_LIST);
            response.OprtSequenceId = seqId;
            response.mOrderData = new BelsaRioRecordData(orderData);
            response.mOrderData.SeqId = seqId;
            response.mOrderData.cStatus = 'D';
            response.OprtType = operationType;
            response.OprtSuccess = true;
            AppProxyHandler.Instance.SendEvent((int)AppWorkingFlowEventType.CLOUD_GTSKPROXY_S16, response);

            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            }

            // As in the S12 path, the user id is replaced by the investor id, and the logged-in
            // credit user id is only a fallback for an empty investor id.
            orderData.szUserID = orderData.szInvestorID;
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            }

            // If no credit asset is found for the investor, the account id stays empty.
            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                var tradeAccount = (new XtraMyAssetModel()).GetCreditAssetByInverstroID(orderData.szInvestorID);
                if (tradeAccount != null)
                {
                    orderData.szAccountID = tradeAccount.AccountID;
                }
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CREDIT_MARGIN, orderData.szInvestorID, (ToraExchangeType)(int)orderData.cExchangeID);
            }

            // Re-reads the credit node, so the request goes to whatever CurSkCrtNodeTx holds now;
            // this matches the earlier value unless it changed during the lookups above.
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;

            // Each sending case issues a single request and discards its return value; DEL, UPT,
            // PAS and the grid-id and plan operations send nothing.
            switch (operationType)
            {
                case SKOperationType.COMM_OP_ADD:
                    {
                        StCreditServerUtility.ReqSK_S16_AddGridTrade(orderData.szNode, orderData, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_DEL: break;
                case SKOperationType.COMM_OP_UPT: break;
                case SKOperationType.COMM_OP_RUN:
                    {
                        StCreditServerUtility.ReqSK_S16_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_REM:
                    {
                        StCreditServerUtility.ReqSK_S16_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_END:
                    {
                        StCreditServerUtility.ReqSK_S16_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_STP:
                    {
                        StCreditServerUtility.ReqSK_S16_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_UPT_SETTINGS:
                    {
                        StCreditServerUtility.ReqSK_S16_UptGridTrade(orderData.szNode, orderData, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_PAS: break;
                case SKOperationType.COMM_OP_UPT_GRIDID: break;
                case SKOperationType.COMM_OP_UPT_PLAN: break;
                case SKOperationType.COMM_OP_DEL_PLAN: break;
                case SKOperationType.COMM_OP_RUN_PLAN: break;
            }
        }



        /// <summary>
        /// Handles an S20 grid-trade record on the credit node: fills missing ids from the credit
        /// login, then sends one S20 request and discards its result. Unlike the other entry points
        /// here, it raises no event through AppProxyHandler.
        /// </summary>
        public void SkS20GTStockGridTradeOrders(stGridTrade2 orderData, SKOperationType operationType)
        {
            // The sequence id is used only for the request, since this method raises no event.
            int seqId = SequenceManager.Instance.NextSkId;

            // Identity defaults follow the same credit rules as SkS16GTStockGridTradeOrders: the
            // investor id comes from the credit login when empty, the user id is set to the
            // investor id, the account comes from the investor's credit asset, and the shareholder
            // is looked up per exchange.
            if (string.IsNullOrEmpty(orderData.szInvestorID))
            {
                orderData.szInvestorID = Global.LoginedCreditInvestorID;
            }

            orderData.szUserID = orderData.szInvestorID;
            if (string.IsNullOrEmpty(orderData.szUserID))
            {
                orderData.szUserID = Global.LoginedCreditUserIdAll;
            }

            if (string.IsNullOrEmpty(orderData.szAccountID))
            {
                var account = (new XtraMyAssetModel()).GetCreditAssetByInverstroID(orderData.szInvestorID);
                if (account != null)
                {
                    orderData.szAccountID = account.AccountID;
                }
            }
            if (string.IsNullOrEmpty(orderData.szShareholderID))
            {
                orderData.szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CREDIT_MARGIN, orderData.szInvestorID, (ToraExchangeType)(int)orderData.cExchangeID);
            }

            // The node is stamped after the lookups, immediately before dispatch.
            orderData.szNode = skywayHandler.CurSkCrtNodeTx;

            // Add and settings update send the full record; run, remove, end and stop send only
            // szCondOrderID, so that field must be set for them.
            switch (operationType)
            {
                case SKOperationType.COMM_OP_ADD:
                    {
                        StCreditServerUtility.ReqSK_S20_AddGridTrade(orderData.szNode, orderData, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_DEL: break;
                case SKOperationType.COMM_OP_UPT: break;
                case SKOperationType.COMM_OP_RUN:
                    {
                        StCreditServerUtility.ReqSK_S20_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_REM:
                    {
                        StCreditServerUtility.ReqSK_S20_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_END:
                    {
                        StCreditServerUtility.ReqSK_S20_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_STP:
                    {
                        StCreditServerUtility.ReqSK_S20_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId); 
                        break;
                    }
                case SKOperationType.COMM_OP_UPT_SETTINGS:
                    {
                        StCreditServerUtility.ReqSK_S20_UptGridTrade(orderData.szNode, orderData, seqId);
                        break;
                    }
                case SKOperationType.COMM_OP_PAS: break;
                case SKOperationType.COMM_OP_UPT_GRIDID: break;
                case SKOperationType.COMM_OP_UPT_PLAN: break;
                case SKOperationType.COMM_OP_DEL_PLAN: break;
                case SKOperationType.COMM_OP_RUN_PLAN: break;
            }
        }
    }
}
