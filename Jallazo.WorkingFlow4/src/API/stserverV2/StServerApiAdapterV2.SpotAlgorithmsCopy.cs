/*
 * Turns one combined algorithmic order record into a request to the strategy server, picking the
 * request by the record's algorithm name and the requested operation. SKS05OperateCombOrder
 * settles the sequence id, stamps the node from skywayHandler and publishes a
 * MANAGE_SK_S05_RESPONSE event before anything else. It then fills blank identity fields from
 * login and asset data and dispatches to StServerUtilityV2. POV, TWAP, TWAP+, VWAP and Iceberg
 * failures go to TrySKOpererateComborder, while TWAPPLUS, VWAPPLUS and TWAPOV only log. The two
 * volume methods send single requests with fresh ids, and TrySK07OpererateComborder repeats a call
 * up to five times with growing pauses.
 */
using Newtonsoft.Json;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Business.AccountManager;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.WorkingFlow4.API.cache;
using Jallazo.WorkingFlow4.API.skmarketV4;
using Jallazo.WorkingFlow4.API.XtraMessageBox;
using System;
using System.CodeDom.Compiler;
using System.Threading;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    /// <summary>
    /// 用于适配TWAP、VWAP相关接口 2023-12-5
    /// </summary>
    partial class StServerApiAdapterV2 : IDisposable
    {
        /// <summary>
        /// Supplies the node that SKS05OperateCombOrder stamps onto every order. It is dereferenced
        /// there with no null check, so it must be assigned before that method runs. Otherwise the
        /// call throws NullReferenceException before the response event is published and before any
        /// request is sent.
        /// </summary>
        private StServerEventHandler skywayHandler;


        /// <summary>
        /// 操作SW05的组单
        /// </summary>
        /// <param name="pOrder">订单信息</param>
        /// <param name="pOptType">操作类型</param>
        public void SKS05OperateCombOrder(S05CombOrderData pOrder, SKOperationType pOptType)
        {
            // NextSkId is read on every call, including Update calls that then replace it. The id
            // settled here is written back to pOrder.seqenceId, stored on the response event and
            // passed to every server request below. That way the published event and the request
            // share one id. For example, Create on an order whose seqenceId is 17 still uses the
            // fresh id and overwrites the 17.
            int skOperateId = SequenceManager.Instance.NextSkId;
            // Only Update may keep the id already on the order, and only when it is positive.
            // Update with seqenceId 17 sends 17. Update with 0 or a negative value falls back to
            // the fresh id, as every other operation does.
            if (pOptType == SKOperationType.Update)
            {
                // Udpate时用原始的ID
                if (pOrder.seqenceId > 0)
                {
                    skOperateId = pOrder.seqenceId;
                }
            }
            // The node is overwritten on every call, whatever the operation and whatever node the
            // order already carried. Because this happens before the event is built, the event
            // sees the stamped node and sequence id.
            pOrder.szNode = skywayHandler.CurSkStkNodeTx;
            pOrder.seqenceId = skOperateId;
            // 回复策略下单操作
            ManageSkS05Response manageSkS05Response = new ManageSkS05Response(AppWorkingFlowType.MANAGE_SK_S05_RESPONSE);
            // The same id later goes to the server request, so a listener can match this event
            // with whatever the server sends back under that id.
            manageSkS05Response.OprtSequenceId = skOperateId;
            manageSkS05Response.mOrderData = pOrder;
            manageSkS05Response.OprtType = pOptType;
            // OprtSuccess is set true without waiting for the request. The return codes below are
            // only logged or handed to TrySKOpererateComborder, and none of them changes this
            // already-sent event.
            manageSkS05Response.OprtSuccess = true; // 默认发送成功
            // The event is published once per call, ahead of every early return below. Exactly one
            // MANAGE_SK_S05_RESPONSE goes out per call unless the node stamping above throws.
            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MANAGE_SK_S05_RESPONSE, manageSkS05Response);


            // 仅创建时才需要创建资金账号
            if(pOptType == SKOperationType.Reset)
            {
                // Reset ends here, right after the event. It gets no shareholder lookup, no field
                // filling and no server request.
                return;
            }
            // 需要获取股东帐号，没有股东账户是不允许创建订单的
            var shareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.TORA, Global.LoginedStockInvestorID, (ToraExchangeType)pOrder.iExchangeID);

            // 需要资金账户
            string assetAccount = "";
            // A new XtraMyAssetModel is created on each call just to fetch the TORA asset. When it
            // returns null, assetAccount stays the empty string, and that empty string is what a
            // blank AccountID receives below.
            AppAssetData orderAsset = new XtraMyAssetModel().GetToraAsset();
            if (orderAsset != null)
            {
                // Only the AccountId of the asset is used; no other asset data reaches the order.
                assetAccount = orderAsset.AccountId;
            }

            // Each of the four identity fields is filled only when it is null or empty, so a value
            // the caller already supplied is kept. InvestorID and UserID both fall back to the
            // same logged-in investor id.
            if (string.IsNullOrEmpty(pOrder.InvestorID))
            {
                pOrder.InvestorID = Global.LoginedStockInvestorID;
            }
            if(string.IsNullOrEmpty(pOrder.UserID))
            {
                pOrder.UserID = Global.LoginedStockInvestorID;
            }
            // AccountID may end up as the empty string when the asset lookup found nothing, so a
            // filled-in AccountID is not guaranteed to be non-empty.
            if (string.IsNullOrEmpty(pOrder.AccountID))
            {
                pOrder.AccountID = assetAccount;
            }
            // Whatever the shareholder lookup returned is copied in unchecked, so a null or empty
            // result leaves ShareHolderID null or empty.
            if (string.IsNullOrEmpty(pOrder.ShareHolderID))
            {
                pOrder.ShareHolderID = shareholder;
            }

            // 查询流水是不需要参数
            string suanfaming = pOrder.SuanFaMing;
            switch (suanfaming)
            {
                // POV is sent through the S22 TPOV requests. The order is converted to
                // S223TPOVOrder before the operation is examined, so the query operations that
                // return at once still pay for the conversion.
                case "POV":
                    {
                        S223TPOVOrder order222 = pOrder.ToS223TPOVStruct();
                        switch (pOptType)
                        {
                            // These four query operations send nothing from this method.
                            // SKS05QryVolume is the method here that sends volume queries, and it
                            // handles only TWAP and VWAP.
                            case SKOperationType.QryVolume:
                            case SKOperationType.QryWithDrawVolume:
                            case SKOperationType.QryWithDrawErr:
                            case SKOperationType.QryOrderMayErr:
                                return;
                            // Create sends the whole converted struct to a call that adds and runs
                            // the strategy in one request. The node comes from the converted
                            // struct, not from pOrder.
                            case SKOperationType.Create:
                                {
                                    // The request gets the sequence id settled at the top, so a
                                    // Create always uses a fresh id.
                                    int ret = StServerUtilityV2.ReqSK_S22_AddAndRunTPOVOrder(order222.szNode, order222, skOperateId);
                                    // A return of 0 is treated as success; any other value is
                                    // logged together with its code so the failure can be traced.
                                    string msg = (ret == 0) ? "星途-发送创建并运行现货TPOV策略成功" : string.Format("星途-发送创建并运行现货TPOV策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    // Success ends the method. Any nonzero code goes to
                                    // TrySKOpererateComborder with the algorithm name, the node,
                                    // the converted struct, the same sequence id and the
                                    // operation.
                                    if(ret == 0)
                                    {
                                        return;
                                    }
                                    // The whole struct is handed over here even for operations
                                    // whose request used only the order id, so the follow-up call
                                    // receives the full parameters in every case.
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order222.szNode,
                                        order222,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            // Delete identifies the existing strategy only by szCombOrderID, so
                            // that id must already be set on pOrder. The converted struct
                            // contributes only its node to the request.
                            case SKOperationType.Delete:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_DelTPOVOrder(
                                        order222.szNode,
                                        pOrder.szCombOrderID,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送删除现货TPOV策略成功" : string.Format("星途-发送删除现货TPOV策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order222.szNode,
                                        order222,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            // Run also names the strategy by szCombOrderID and node only. Its
                            // success return and failure hand-off are the same as for Create.
                            case SKOperationType.Run:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_RunTPOVOrder(
                                        order222.szNode,
                                        pOrder.szCombOrderID,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送执行现货TPOV策略成功" : string.Format("星途-发送执行现货TPOV策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order222.szNode,
                                        order222,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            
                            // Pause is sent as the Stop request of the S22 family, while Destroy
                            // below is sent as End. These are two different server calls.
                            case SKOperationType.Pause:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_StopTPOVOrder(
                                        order222.szNode,
                                        pOrder.szCombOrderID,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送暂停现货TPOV策略成功" : string.Format("星途-发送暂停现货TPOV策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order222.szNode,
                                        order222,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            // Update resends the full converted struct, so every parameter on
                            // pOrder goes out again. It uses the reused sequence id when seqenceId
                            // was positive, or a fresh one otherwise.
                            case SKOperationType.Update:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_UptTPOVOrder(
                                        order222.szNode,
                                        order222,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送更新现货TPOV策略成功" : string.Format("星途-发送更新现货TPOV策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order222.szNode,
                                        order222,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            // Destroy is the last listed case, and this inner switch has no
                            // default. Any operation that is neither listed here nor Reset
                            // therefore leaves the method with no request and no log line.
                            case SKOperationType.Destroy:
                                {
                                     // End is addressed by node and szCombOrderID, like Delete,
                                     // Run and Pause.
                                     int ret = StServerUtilityV2.ReqSK_S22_EndTPOVOrder(
                                        order222.szNode,
                                        pOrder.szCombOrderID,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送停止现货TPOV策略成功" : string.Format("星途-发送停止现货TPOV策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order222.szNode,
                                        order222,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                        }
                    }
                    break;
                // TWAP uses the S22 TWAP requests and follows the POV branch case for case: the
                // same four query returns, a return on 0, and a hand-off of nonzero codes.
                case "TWAP":
                    {


                        // The struct is S223TWAPOrder. It is declared inside braces, so the name
                        // order222 can be reused by the POV and VWAP sections without a scope
                        // clash.
                        S223TWAPOrder order222 = pOrder.ToS223TWAPStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.QryVolume:
                            case SKOperationType.QryWithDrawVolume:
                            case SKOperationType.QryWithDrawErr:
                            case SKOperationType.QryOrderMayErr:
                                return;
                            // Create adds and runs the TWAP strategy in one request, using the
                            // node taken from the converted struct.
                            case SKOperationType.Create:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_AddAndRunTWAPOrder(
                                        order222.szNode,
                                        order222,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送创建并运行现货TWAP策略成功" : string.Format("星途-发送创建并运行现货TWAP策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order222.szNode,
                                        order222,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            // Delete, Run, Pause and Destroy send only the node and szCombOrderID.
                            // The struct is used again only if the request fails and is handed on.
                            case SKOperationType.Delete:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_DelTWAPOrder(
                                        order222.szNode,
                                        pOrder.szCombOrderID,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送删除现货TWAP策略成功" : string.Format("星途-发送删除现货TWAP策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order222.szNode,
                                        order222,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            case SKOperationType.Run:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_RunTWAPOrder(
                                        order222.szNode,
                                        pOrder.szCombOrderID,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送执行现货TWAP策略成功" : string.Format("星途-发送执行现货TWAP策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order222.szNode,
                                        order222,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            
                            // Pause is sent as the S22 TWAP Stop request, and Destroy further down
                            // as End.
                            case SKOperationType.Pause:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_StopTWAPOrder(
                                        order222.szNode,
                                        pOrder.szCombOrderID,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送暂停现货TWAP策略成功" : string.Format("星途-发送暂停现货TWAP策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order222.szNode,
                                        order222,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            // Update resends every TWAP parameter from the converted struct under
                            // the sequence id settled at the top.
                            case SKOperationType.Update:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_UptTWAPOrder(
                                        order222.szNode,
                                        order222,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送更新现货TWAP策略成功" : string.Format("星途-发送更新现货TWAP策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order222.szNode,
                                        order222,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            // Destroy ends the TWAP strategy. Without a default case, operations
                            // not listed here send nothing.
                            case SKOperationType.Destroy:
                                {
                                     int ret = StServerUtilityV2.ReqSK_S22_EndTWAPOrder(
                                        order222.szNode,
                                        pOrder.szCombOrderID,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送停止现货TWAP策略成功" : string.Format("星途-发送停止现货TWAP策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order222.szNode,
                                        order222,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                        }
                    }
                    break;

                // TWAP+ is converted to S245TWAPOrder and sent through the S24 request family.
                // Apart from that family and the struct type, its cases line up one for one with
                // the TWAP branch, including the failure hand-off.
                case "TWAP+":
                    {


                        // Every request and the failure hand-off in this branch read the node from
                        // order245, not from pOrder.
                        S245TWAPOrder order245 = pOrder.ToS245TWAPStruct();
                        switch (pOptType)
                        {
                            case SKOperationType.QryVolume:
                            case SKOperationType.QryWithDrawVolume:
                            case SKOperationType.QryWithDrawErr:
                            case SKOperationType.QryOrderMayErr:
                                return;
                            // Create adds and runs the TWAP+ strategy in one S24 request.
                            case SKOperationType.Create:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S24_AddAndRunTWAPOrder(
                                        order245.szNode,
                                        order245,
                                        skOperateId);
                                    // A single TraceHelper call writes either the success or the
                                    // failure text, and only the return code decides which.
                                    string msg = (ret == 0) ? "星途-发送创建运行现货TWAP+策略成功" : string.Format("星途-发送创建运行现货TWAP策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order245.szNode,
                                        order245,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            // Delete, Run, Pause and Destroy identify the strategy by node and
                            // szCombOrderID.
                            case SKOperationType.Delete:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S24_DelTWAPOrder(
                                        order245.szNode,
                                        pOrder.szCombOrderID,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送删除现货TWAP+策略成功" : string.Format("星途-发送删除现货TWAP策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order245.szNode,
                                        order245,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            case SKOperationType.Run:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S24_RunTWAPOrder(
                                        order245.szNode,
                                        pOrder.szCombOrderID,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送执行现货TWA+P策略成功" : string.Format("星途-发送执行现货TWAP策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order245.szNode,
                                        order245,
                                        skOperateId,
                                        pOptType);
                                }
                                break;

                            // Pause maps to the S24 Stop request.
                            case SKOperationType.Pause:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S24_StopTWAPOrder(
                                        order245.szNode,
                                        pOrder.szCombOrderID,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送暂停现货TWAP+策略成功" : string.Format("星途-发送暂停现货TWAP策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order245.szNode,
                                        order245,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            // Update sends the full S245 struct again.
                            case SKOperationType.Update:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S24_UptTWAPOrder(
                                        order245.szNode,
                                        order245,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送更新现货TWAP+策略成功" : string.Format("星途-发送更新现货TWAP策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order245.szNode,
                                        order245,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            // Destroy maps to the S24 End request. This switch has no default
                            // either.
                            case SKOperationType.Destroy:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S24_EndTWAPOrder(
                                        order245.szNode,
                                        pOrder.szCombOrderID,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送停止现货TWAP+策略成功" : string.Format("星途-发送停止现货TWAP策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order245.szNode,
                                        order245,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                        }
                    }
                    break;

                // 2025-1-7
                case "TWAPPLUS":
                    // This section has no braces, so twapPlusOrder is scoped to the whole outer
                    // switch block. A new case declaring a variable with the same name would not
                    // compile.
                    S05TWAPPLUSOrder twapPlusOrder = pOrder.ToTWAPPLUSStruct();
                    // The S05 family takes no node argument, and outcomes are logged only through
                    // the bool overload of Trade. A nonzero return gets no follow-up call, unlike
                    // the S22 and S24 branches.
                    switch (pOptType)
                    {
                        // Create sends the converted TWAPPLUS struct. Depending on the return
                        // code, the log records the attempt as succeeded or failed.
                        case SKOperationType.Create:
                            {
                                int ret = StServerUtilityV2.ReqSK_S05_AddTWAPPLUSOrder(
                                    twapPlusOrder,
                                    skOperateId);

                                TraceHelper.Default.Trade(ret == 0, "星途 - 创建S05 TWAP策略");
                            }
                            break;
                        // Only QryVolume is listed as an early return. The other query kinds and
                        // Destroy match no case and send nothing either, so the outcome is the
                        // same.
                        case SKOperationType.QryVolume:
                            return;
                        // Delete, Run and Pause pass only szCombOrderID and the sequence id, while
                        // Create and Update pass the whole converted struct.
                        case SKOperationType.Delete:
                            {
                                int ret = StServerUtilityV2.ReqSK_S05_DelTWAPPLUSOrder(
                                    pOrder.szCombOrderID,
                                    skOperateId);

                                TraceHelper.Default.Trade(ret == 0, "星途 - 删除S05 TWAP策略");
                            }
                            break;
                        case SKOperationType.Run:
                            {
                                int ret = StServerUtilityV2.ReqSK_S05_RunTWAPPLUSOrder(
                                    pOrder.szCombOrderID,
                                    skOperateId);

                                TraceHelper.Default.Trade(ret == 0, "星途 - 执行S05 TWAP策略");
                            }
                            break;
                        // Pause is sent as the S05 Stop request for TWAPPLUS.
                        case SKOperationType.Pause:
                            {
                                int ret = StServerUtilityV2.ReqSK_S05_StopTWAPPLUSOrder(
                                    pOrder.szCombOrderID,
                                    skOperateId);

                                TraceHelper.Default.Trade(ret == 0, "星途 - 停止S05 TWAP策略");
                            }
                            break;
                        // Update resends the full converted TWAPPLUS struct under the settled
                        // sequence id.
                        case SKOperationType.Update:
                            {
                                int ret = StServerUtilityV2.ReqSK_S05_UptTWAPPLUSOrder(
                                    twapPlusOrder,
                                    skOperateId);

                                TraceHelper.Default.Trade(ret == 0, "星途 - 更新S05 TWAP策略");
                            }
                            break;
                    }
                    break;
                // VWAP uses the S22 VWAP requests. Unlike POV and TWAP, its switch has a default
                // that sends End. So Destroy, and any operation not listed before the default,
                // ends the VWAP strategy.
                case "VWAP":
                    {
                        S223VWAPOrder order222 = pOrder.ToS223VWAPStruct();
                        switch (pOptType)
                        {
                            // Create adds and runs the VWAP strategy in one request. On a nonzero
                            // code it hands off to TrySKOpererateComborder like the other S22
                            // branches.
                            case SKOperationType.Create:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_AddAndRunVWAPOrder(
                                        order222.szNode,
                                        order222,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送创建并运行现货VWAP策略成功" : string.Format("星途-发送创建并运行现货VWAP策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order222.szNode,
                                        order222,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            // Delete addresses the strategy by node and szCombOrderID.
                            case SKOperationType.Delete:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_DelVWAPOrder(
                                        order222.szNode,
                                        pOrder.szCombOrderID,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送删除现货VWAP策略成功" : string.Format("星途-发送删除现货VWAP策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order222.szNode,
                                        order222,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            case SKOperationType.Run:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_RunVWAPOrder(
                                        order222.szNode,
                                        pOrder.szCombOrderID,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送执行现货VWAP策略成功" : string.Format("星途-发送执行现货VWAP策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order222.szNode,
                                        order222,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            // Pause maps to the S22 VWAP Stop request, which is separate from the
                            // End request sent by default.
                            case SKOperationType.Pause:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_StopVWAPOrder(
                                        order222.szNode,
                                        pOrder.szCombOrderID,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送暂停现货VWAP策略成功" : string.Format("星途-发送暂停现货VWAP策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order222.szNode,
                                        order222,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            // Update resends the whole converted VWAP struct.
                            case SKOperationType.Update:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_UptVWAPOrder(
                                        order222.szNode,
                                        order222,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送更新现货VWAP策略成功" : string.Format("星途-发送更新现货VWAP策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order222.szNode,
                                        order222,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            // These query kinds must stay listed. If one were removed, that
                            // operation would fall into default and send the End request for the
                            // strategy.
                            case SKOperationType.QryVolume:
                            case SKOperationType.QryWithDrawVolume:
                            case SKOperationType.QryWithDrawErr:
                            case SKOperationType.QryOrderMayErr:
                                return;
                            // The default case does the work that the Destroy case does in the POV
                            // and TWAP branches, and it also covers any other unlisted operation.
                            // It sends End by node and szCombOrderID, with the same success return
                            // and failure hand-off.
                            default:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_EndVWAPOrder(
                                        order222.szNode,
                                        pOrder.szCombOrderID,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送结束现货VWAP策略成功" : string.Format("星途-发送结束现货VWAP策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }
                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order222.szNode,
                                        order222,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                        }
                    }
                    break;
                case "VWAPPLUS":
                    // VWAPPLUS mirrors TWAPPLUS with the S05 VWAP requests. The section is
                    // unbraced, so vwapPlusOrder also lives in the outer switch scope, and the
                    // outcome is only logged.
                    S05VWAPPLUSOrder vwapPlusOrder = pOrder.ToVWAPPLUSStruct();
                    switch (pOptType)
                    {

                        // Create sends the converted VWAPPLUS struct with no node.
                        case SKOperationType.Create:
                            {
                                int ret = StServerUtilityV2.ReqSK_S05_AddVWAPPLUSOrder(
                                    vwapPlusOrder,
                                    skOperateId);

                                TraceHelper.Default.Trade(ret == 0, "星途 - 创建S05 VWAP策略");
                            }
                            break;
                        // Only QryVolume is listed; the other queries and Destroy send nothing
                        // because no case matches them.
                        case SKOperationType.QryVolume:
                            return;
                        case SKOperationType.Delete:
                            {
                                int ret = StServerUtilityV2.ReqSK_S05_DelVWAPPLUSOrder(
                                    pOrder.szCombOrderID,
                                    skOperateId);

                                TraceHelper.Default.Trade(ret == 0, "星途 - 删除S05 VWAP策略");
                            }
                            break;
                        case SKOperationType.Run:
                            {
                                int ret = StServerUtilityV2.ReqSK_S05_RunVWAPPLUSOrder(
                                    pOrder.szCombOrderID,
                                    skOperateId);

                                TraceHelper.Default.Trade(ret == 0, "星途 - 执行S05 VWAP策略");
                            }
                            break;
                        // Pause is sent as the S05 Stop request for VWAPPLUS.
                        case SKOperationType.Pause:
                            {
                                int ret = StServerUtilityV2.ReqSK_S05_StopVWAPPLUSOrder(
                                    pOrder.szCombOrderID,
                                    skOperateId);

                                TraceHelper.Default.Trade(ret == 0, "星途 - 停止S05 VWAP策略");
                            }
                            break;
                        // Update resends the full VWAPPLUS struct.
                        case SKOperationType.Update:
                            {
                                int ret = StServerUtilityV2.ReqSK_S05_UptVWAPPLUSOrder(
                                    vwapPlusOrder,
                                    skOperateId);

                                TraceHelper.Default.Trade(ret == 0, "星途 - 更新S05 VWAP策略");
                            }
                            break;
                    }
                    break;
                // 2025-1-22 新增Twapov
                case "TWAPOV":
                    // TWAPOV follows the same S05 pattern with S05TWAPOVOrder: no node, no failure
                    // hand-off, and struct-based Create and Update. Its variable is also scoped to
                    // the outer switch.
                    S05TWAPOVOrder twapOvOrder = pOrder.ToTWAPOVStruct();
                    switch (pOptType)
                    {
                        case SKOperationType.Create:
                            {
                                int ret = StServerUtilityV2.ReqSK_S05_AddTWAPOVOrder(
                                    twapOvOrder,
                                    skOperateId);

                                TraceHelper.Default.Trade(ret == 0, "星途 - 创建S05 TWAPOV策略");
                            }
                            break;
                        // QryVolume returns early. Destroy and the other query kinds reach no case
                        // and send nothing.
                        case SKOperationType.QryVolume:
                            return;
                        case SKOperationType.Delete:
                            {
                                int ret = StServerUtilityV2.ReqSK_S05_DelTWAPOVOrder(
                                    pOrder.szCombOrderID,
                                    skOperateId);

                                TraceHelper.Default.Trade(ret == 0, "星途 - 删除S05 TWAPOV策略");
                            }
                            break;
                        case SKOperationType.Run:
                            {
                                int ret = StServerUtilityV2.ReqSK_S05_RunTWAPOVOrder(
                                    pOrder.szCombOrderID,
                                    skOperateId);

                                TraceHelper.Default.Trade(ret == 0, "星途 - 执行S05 TWAPOV策略");
                            }
                            break;
                        // Pause is sent as the S05 Stop request for TWAPOV.
                        case SKOperationType.Pause:
                            {
                                int ret = StServerUtilityV2.ReqSK_S05_StopTWAPOVOrder(
                                    pOrder.szCombOrderID,
                                    skOperateId);

                                TraceHelper.Default.Trade(ret == 0, "星途 - 停止S05 TWAPOV策略");
                            }
                            break;
                        case SKOperationType.Update:
                            {
                                int ret = StServerUtilityV2.ReqSK_S05_UptTWAPOVOrder(
                                    twapOvOrder,
                                    skOperateId);

                                TraceHelper.Default.Trade(ret == 0, "星途 - 更新S05 TWAPOV策略");
                            }
                            break;
                    }
                    break;    

                
                case "Iceberg":
                    {
                        // Iceberg converts to S223StSTICEOrder and uses the S22 ICE requests. Like
                        // VWAP, its default sends End, covering Destroy and any operation not
                        // listed.
                        S223StSTICEOrder order223ice = pOrder.ToIce223Struct();
                        switch (pOptType)
                        {
                            // Create adds and runs the ICE strategy by node and struct. A nonzero
                            // code is handed to TrySKOpererateComborder with the ICE struct.
                            case SKOperationType.Create:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_AddAndRunICEOrder(
                                        order223ice.szNode,
                                        order223ice,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送创建并运行现货ICE策略成功" : string.Format("星途-发送创建并运行现货ICE策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }

                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order223ice.szNode,
                                        order223ice,
                                        skOperateId,
                                        pOptType);
                                }
                                break;

                            // Delete, Run and Pause send node plus szCombOrderID. The ICE struct
                            // is passed on only in the failure hand-off.
                            case SKOperationType.Delete:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_DelICEOrder(
                                        order223ice.szNode,
                                        pOrder.szCombOrderID,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送删除现货ICE策略成功" : string.Format("星途-发送删除现货ICE策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }

                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order223ice.szNode,
                                        order223ice,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            case SKOperationType.Run:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_RunICEOrder(
                                        order223ice.szNode,
                                        pOrder.szCombOrderID,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送执行现货ICE策略成功" : string.Format("星途-发送执行现货ICE策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }

                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order223ice.szNode,
                                        order223ice,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            case SKOperationType.Pause:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_StopICEOrder(
                                        order223ice.szNode,
                                        pOrder.szCombOrderID,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送暂停现货ICE策略成功" : string.Format("星途-发送暂停现货ICE策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }

                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order223ice.szNode,
                                        order223ice,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            // Update sends the whole ICE struct through ReqSK_S22_UptICEPOrder.
                            case SKOperationType.Update:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_UptICEPOrder(
                                        order223ice.szNode,
                                        order223ice,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送更新现货ICE策略成功" : string.Format("星途-发送更新现货ICE策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }

                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order223ice.szNode,
                                        order223ice,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                            // As in VWAP, these query kinds must stay listed to keep them out of
                            // default, which would end the ICE strategy.
                            case SKOperationType.QryVolume:
                            case SKOperationType.QryWithDrawVolume:
                            case SKOperationType.QryWithDrawErr:
                            case SKOperationType.QryOrderMayErr:
                                return;
                            // The default sends End for the ICE strategy, with a return on 0 and a
                            // hand-off of any other code.
                            default:
                                {
                                    int ret = StServerUtilityV2.ReqSK_S22_EndICEOrder(
                                        order223ice.szNode,
                                        pOrder.szCombOrderID,
                                        skOperateId);
                                    string msg = (ret == 0) ? "星途-发送停止现货ICE策略成功" : string.Format("星途-发送停止现货ICE策略失败:[{0}]", ret);
                                    Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                                    if (ret == 0)
                                    {
                                        return;
                                    }

                                    TrySKOpererateComborder(
                                        pOrder.SuanFaMing,
                                        order223ice.szNode,
                                        order223ice,
                                        skOperateId,
                                        pOptType);
                                }
                                break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Sends a volume detail query for an existing strategy, identified only by szCombOrderID,
        /// through the S05 query calls. Only "TWAP" and "VWAP" are handled; every other name,
        /// including "TWAP+", the PLUS variants, "TWAPOV", "POV" and "Iceberg", sends nothing. No
        /// event is published and no fields are filled, and each query takes its own fresh sequence
        /// id. The return code is discarded.
        /// </summary>
        public void SKS05QryVolume(S05CombOrderData pOrder)
        {
            string suanfaming = pOrder.SuanFaMing;
            switch (suanfaming)
            {
                case "TWAP":
                    {
                        StServerUtilityV2.ReqSK_S05_QryTWAPOrderVolumeDetail(
                            pOrder.szCombOrderID,
                            SequenceManager.Instance.NextSkId);
                    }
                    break;
                case "VWAP":
                    {
                        StServerUtilityV2.ReqSK_S05_QryVWAPOrderVolumeDetail(
                            pOrder.szCombOrderID,
                            SequenceManager.Instance.NextSkId);
                    }
                    break;
            }
        }

        /// <summary>
        /// Converts volumeData with ToMarketDllOrderVolumeDetail and sends it as a TWAP volume
        /// update under a fresh sequence id. No event is published and the return code is
        /// discarded, so a failed send leaves no trace in this method.
        /// </summary>
        public void SKSO5UpdateTwapVolume(S05OrderVolumeData volumeData)
        {
           StServerUtilityV2.ReqSK_S05_UptTWAPOrderVolumeDetail(
               volumeData.ToMarketDllOrderVolumeDetail(),
               SequenceManager.Instance.NextSkId);
        }

        /// <summary>
        /// Calls TrySK07OpererateComborderFunc up to five times and stops at the first return of 0.
        /// Every attempt gets the same algorithm name, node, parameter object, seqId, operation and
        /// direction, and direction defaults to the buy value. Each attempt is logged with its
        /// number, name, operation and return code. The method blocks the calling thread for all
        /// its pauses and returns nothing.
        /// </summary>
        private void TrySK07OpererateComborder(
            string suanfaName,
            string szNode,
            object paraObj,
            int seqId,
            SKOperationType pOptType,
            TTORATstpDirectionType direction = TTORATstpDirectionType.TORA_TSTP_D_Buy)
        {
            // A 20 ms pause comes before the first attempt, so even an immediate success blocks
            // the caller for at least 20 ms.
            Thread.Sleep(20);
            // i counts down from 4 to 0, giving exactly five iterations.
            for (int i = 4; i >= 0; i--)
            {
                int ret1 = TrySK07OpererateComborderFunc(
                           suanfaName,
                           szNode,
                           paraObj,
                           seqId,
                           pOptType,
                           direction);

                // tryTime converts the countdown into attempt numbers 1 to 5 for the log: i = 4
                // gives 1, and i = 0 gives 5.
                int tryTime = 5 - i;
                string msg = string.Format("星途-尝试第{0}次{1}:{2}两融策略:[{3}]",
                    tryTime,
                    suanfaName,
                    pOptType.ToString(),
                    ret1);
                Jallazo.Common.Utility.TraceHelper.Default.Trade(msg);
                // A return of 0 ends the method at once, with no pause after the successful
                // attempt.
                if (ret1 == 0)
                {
                    return;
                }


                // After each failure the pause grows by 100 ms: 100, 200, 300, 400 and 500 ms
                // after attempts 1 to 5. The last pause runs even though no attempt follows it.
                // Five failures therefore block for 20 + 1500 = 1520 ms plus the time of the
                // calls, and the method then returns without telling its caller.
                Thread.Sleep((5 - i) * 100);
            }
        }
      
    }
}
