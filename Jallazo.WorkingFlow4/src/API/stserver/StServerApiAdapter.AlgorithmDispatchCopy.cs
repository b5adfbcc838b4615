/*
 * Turns one algorithm control request into a single StServerUtility call and a trade trace entry.
 * The method first picks a branch by algorithm name (POV, TWAP, TWAP+, VWAP, Iceberg), then picks
 * a case by the requested SKOperationType. Each branch casts the untyped parameter object to the
 * struct type it expects. Every branch stores the call's return code in one shared variable,
 * writes a success or failure trace line built from that code, and returns the code to the caller.
 * Only the POV branch looks at the buy/sell direction, choosing between the S07 and S23 request
 * families; every other branch uses one fixed family.
 */
using Jallazo.Common;
using SST.Jallazo.Common;
using Jallazo.Common.structs;
using Jallazo.Common.structs.StServer;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using Jallazo.Local;
using Jallazo.WorkingFlow.DBConfig;
using Jallazo.WorkingFlow4.ItemConfig;
using Jallazo.WorkingFlow4.ItemOperation.Alarm;
using Jallazo.WorkingFlow4.ItemOperation.Setting;
using System;

namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// STServerAPI适配层
    /// 该接口文件中的函数模拟SOConsole.dll的功能实现 
    /// 以及服务端特有的功能函数
    /// </summary>
    internal partial class StServerApiAdapter : IDisposable
    {

        #region 产品交互接口
        /// <summary>
        /// 两融TPOV/TWAP/TWAP+/VWAP/ICE算法控制操作 内部函数
        /// </summary>
        /// <param name="suanfaName">算法名称</param>
        /// <param name="szNode">节点</param>
        /// <param name="paraObj">控制参数</param>
        /// <param name="seqId">请求ID</param>
        /// <param name="pOptType">操作类型</param>
        /// <param name="direction">买卖方向 BROKERDIRECTION_RZRQ_TTOR_BUY:两融TPOV买 其他:两融TPOV卖</param>
        /// <returns>0-成功 other-失败</returns> 
        private int TrySK07OpererateComborderFunc(string suanfaName, string szNode, Object paraObj, int seqId, SKOperationType pOptType, TTORATstpDirectionType direction)
        {
            // Starts at 0 and is only overwritten inside a matched case. An algorithm name outside
            // the five listed, or an operation a branch has no case for, therefore sends nothing
            // and returns 0, which the doc comment lists as success.
            int iRet = 0;
            // The string switch is ordinal and case-sensitive: "Iceberg" matches, but "iceberg",
            // "ICE" or "TWAP +" reach no case and return 0.
            switch (suanfaName)
            {
                // POV is the only algorithm split by direction. The caller must pass a paraObj
                // whose type matches the direction it passes, because each side casts to a
                // different struct.
                case "POV":
                    // Buy requests use the S07 calls, which take no node argument and keep add and
                    // run as separate requests. Any other direction value, not only a sell value,
                    // goes to the S23 branch.
                    if (direction == TTORATstpDirectionType.BROKERDIRECTION_RZRQ_TTOR_BUY)
                    {
                        // The cast throws InvalidCastException if paraObj holds another type, so
                        // the parameter type must be chosen together with suanfaName and
                        // direction.
                        S07TPOVVAOrder hlOrderPara = (S07TPOVVAOrder)paraObj;

                        // The buy side handles ADD, DEL, RUN, STOP and UPT only. End, PAUSE,
                        // RESUME or any other value matches nothing and returns 0 without a
                        // request or a trace line.
                        switch (pOptType)
                        {
                            // On the S07 side, add only creates the strategy. A separate RUN
                            // request with the same combined order ID is needed to start it.
                            case SKOperationType.ADD:
                                //S07创建TPOVOrder;
                                iRet = StServerUtility.ReqSK_S07_AddTPOVVAOrder(hlOrderPara, seqId);
                                // The failure text carries the raw return code; for example, iRet
                                // = -3 gives "...失败:[-3]". Any value other than EC_NONE is logged
                                // as failure.
                                string addTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送创建两融TPOV策略成功" : string.Format("云帆-发送创建两融TPOV策略失败:[{0}]", iRet);
                                TraceHelper.Default.Trade(addTarget);
                                break;
                            // DEL, RUN and STOP send only szCombOrderID, so that field must
                            // identify the order created by ADD. ADD and UPT send the whole
                            // struct.
                            case SKOperationType.DEL:
                                //S07删除TPOVOrder 
                                iRet = StServerUtility.ReqSK_S07_DelTPOVVAOrder(hlOrderPara.szCombOrderID, seqId);
                                string delTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送删除两融TPOV策略成功" : string.Format("云帆-发送删除两融TPOV策略失败:[{0}]", iRet);
                                TraceHelper.Default.Trade(delTarget);
                                break;
                            // RUN starts a strategy already created under this combined order ID.
                            // STOP, whose trace text says 暂停, pauses it. Neither removes it; only
                            // DEL does that.
                            case SKOperationType.RUN:
                                //S07执行TPOVOrder 
                                iRet = StServerUtility.ReqSK_S07_RunTPOVVAOrder(hlOrderPara.szCombOrderID, seqId);
                                string runTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送执行两融TPOV策略成功" : string.Format("云帆-发送执行两融TPOV策略失败:[{0}]", iRet);
                                TraceHelper.Default.Trade(runTarget);
                                break;
                            case SKOperationType.STOP:
                                //S07停止TPOVOrder 
                                iRet = StServerUtility.ReqSK_S07_StopTPOVVAOrder(hlOrderPara.szCombOrderID, seqId);
                                string stopTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送暂停两融TPOV策略成功" : string.Format("云帆-发送暂停两融TPOV策略失败:[{0}]", iRet);
                                TraceHelper.Default.Trade(stopTarget);
                                break;
                            // UPT passes the whole struct, not just the fields that changed, so
                            // the struct must be fully filled in as for ADD.
                            case SKOperationType.UPT:
                                //S07修改TPOVOrder 
                                iRet = StServerUtility.ReqSK_S07_UptTPOVVAOrder(hlOrderPara, seqId);
                                string uptTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送更新两融TPOV策略成功" : string.Format("云帆-发送更新两融TPOV策略失败:[{0}]", iRet);
                                TraceHelper.Default.Trade(uptTarget);
                                break;
                        }
                    }
                    else
                    {
                        // Sell side, or any non-buy direction: the node is read from the struct's
                        // szNode for every call in this branch.
                        S223TPOVOrder hlOrderPara = (S223TPOVOrder)paraObj;

                        switch (pOptType)
                        {
                            // On this side one request both creates and starts the strategy,
                            // unlike the buy side's separate ADD and RUN.
                            case SKOperationType.ADD:
                                //S23创建TPOVOrder;   
                                iRet = StServerUtility.ReqSK_S23_AddAndRunTPOVOrder(hlOrderPara.szNode, hlOrderPara, seqId);
                                string addTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送创建并运行两融TPOV策略成功" : string.Format("云帆-发送创建并运行两融TPOV策略失败:[{0}]", iRet);
                                TraceHelper.Default.Trade(addTarget);
                                break;
                            case SKOperationType.DEL:
                                //S23删除TPOVOrder  
                                iRet = StServerUtility.ReqSK_S23_DelTPOVOrder(hlOrderPara.szNode, hlOrderPara.szCombOrderID, seqId);
                                // Uses the Trade overload that takes a success flag and fixed
                                // text, so the return code itself is not written into this trace
                                // line.
                                TraceHelper.Default.Trade(iRet == (int)EnumErrorCode.EC_NONE, "云帆 - 删除S13 TPOV策略");
                                break;
                            case SKOperationType.RUN:
                                //S23执行TPOVOrder 
                                iRet = StServerUtility.ReqSK_S23_RunTPOVOrder(hlOrderPara.szNode, hlOrderPara.szCombOrderID, seqId);
                                string runTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送执行两融TPOV策略成功" : string.Format("云帆-发送执行两融TPOV策略失败:[{0}]", iRet);
                                TraceHelper.Default.Trade(runTarget);
                                break;
                            case SKOperationType.STOP:
                                //S23停止TPOVOrder 
                                iRet = StServerUtility.ReqSK_S23_StopTPOVOrder(hlOrderPara.szNode, hlOrderPara.szCombOrderID, seqId);
                                string stopTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送暂停两融TPOV策略成功" : string.Format("云帆-发送暂停两融TPOV策略失败:[{0}]", iRet);
                                TraceHelper.Default.Trade(stopTarget);
                                break;
                            case SKOperationType.UPT:
                                //S23修改TPOVOrder 
                                iRet = StServerUtility.ReqSK_S23_UptTPOVOrder(hlOrderPara.szNode, hlOrderPara, seqId);
                                string uptTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送更新两融TPOV策略成功" : string.Format("云帆-发送更新两融TPOV策略失败:[{0}]", iRet);
                                TraceHelper.Default.Trade(uptTarget);
                                break;
                            // End calls its own End request, while STOP calls the Stop request.
                            // The trace texts tell them apart as 停止 for End and 暂停 for STOP.
                            case SKOperationType.End:
                                //S23停止TPOVOrder 
                                iRet = StServerUtility.ReqSK_S23_EndTPOVOrder(hlOrderPara.szNode, hlOrderPara.szCombOrderID, seqId);
                                string endTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送停止两融TPOV策略成功" : string.Format("云帆-发送停止两融TPOV策略失败:[{0}]", iRet);
                                TraceHelper.Default.Trade(endTarget);
                                break;
                        }
                    }
                    // This break ends the whole POV case after either direction's inner switch;
                    // each inner break only leaves the inner switch.
                    break;
                // TWAP takes its parameters as S3031TWAPOrder and uses the S31 request family,
                // with the node read from the struct.
                case "TWAP":
                    // The cast runs before the operation switch, so a wrong type throws even for
                    // operations this branch would otherwise ignore.
                    S3031TWAPOrder hlTWAPParam = (S3031TWAPOrder)paraObj;
                    switch (pOptType)
                    {
                        // As in the other non-buy branches, ADD creates and runs the order in one
                        // request.
                        case SKOperationType.ADD:
                            //S31创建S14TWAPOrder
                            iRet = StServerUtility.ReqSK_S31_AddAndRunTWAPOrder(hlTWAPParam.szNode, hlTWAPParam, seqId);
                            string addTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送创建并运行两融TWAP策略成功" : string.Format("云帆-发送创建并运行两融TWAP策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(addTarget);
                            break;
                        case SKOperationType.DEL:
                            //S31删除S14TWAPOrder 
                            iRet = StServerUtility.ReqSK_S31_DelTWAPOrder(hlTWAPParam.szNode, hlTWAPParam.szCombOrderID, seqId);
                            // DEL writes two trace records. The first comes from the flag overload
                            // with fixed text; the second is the formatted message that includes
                            // the code.
                            TraceHelper.Default.Trade(iRet == (int)EnumErrorCode.EC_NONE, "云帆 - 删除S14 TWAP策略");
                            string delTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送删除两融TWAP策略成功" : string.Format("云帆-发送删除两融TWAP策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(delTarget);
                            break;
                        case SKOperationType.RUN:
                            //S31执行S14TWAPOrder 
                            iRet = StServerUtility.ReqSK_S31_RunTWAPOrder(hlTWAPParam.szNode, hlTWAPParam.szCombOrderID, seqId);
                            string runTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送执行两融TWAP策略成功" : string.Format("云帆-发送执行两融TWAP策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(runTarget);
                            break;
                        case SKOperationType.STOP:
                            //S31停止S14TWAPOrder 
                            iRet = StServerUtility.ReqSK_S31_StopTWAPOrder(hlTWAPParam.szNode, hlTWAPParam.szCombOrderID, seqId);
                            string stopTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送暂停两融TWAP策略成功" : string.Format("云帆-发送暂停两融TWAP策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(stopTarget);
                            break;
                        case SKOperationType.UPT:
                            //S31修改S14TWAPOrder 
                            iRet = StServerUtility.ReqSK_S31_UptTWAPOrder(hlTWAPParam.szNode, hlTWAPParam, seqId);
                            string uptTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送更新两融TWAP策略成功" : string.Format("云帆-发送更新两融TWAP策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(uptTarget);
                            break;
                        // End goes through its own request here. PAUSE, RESUME, MKTVAL_BAG and
                        // other unlisted values match nothing in this branch and return 0.
                        case SKOperationType.End:
                            iRet = StServerUtility.ReqSK_S31_EndTWAPOrder(hlTWAPParam.szNode, hlTWAPParam.szCombOrderID, seqId);
                            string endTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送结束两融TWAP策略成功" : string.Format("云帆-发送结束两融TWAP策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(endTarget);
                            break;
                    }
                    break;
                // TWAP+ uses its own struct, S245TWAPOrder, and the S25 family. The name must
                // include the plus sign to reach this case rather than plain TWAP.
                case "TWAP+":
                    S245TWAPOrder hlTWAP45Param = (S245TWAPOrder)paraObj;
                    switch (pOptType)
                    {
                        // ADD creates and runs the TWAP+ order in one request, using the node
                        // taken from the struct.
                        case SKOperationType.ADD:
                            //S25创建S245TWAPOrder
                            iRet = StServerUtility.ReqSK_S25_AddAndRunTWAPOrder(hlTWAP45Param.szNode, hlTWAP45Param, seqId);
                            string addTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送创建并运行两融TWAP+策略成功" : string.Format("云帆-发送创建并运行两融TWAP+策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(addTarget);
                            break;
                        case SKOperationType.DEL:
                            //S25删除S245TWAPOrder 
                            iRet = StServerUtility.ReqSK_S25_DelTWAPOrder(hlTWAP45Param.szNode, hlTWAP45Param.szCombOrderID, seqId);
                            string delTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送删除两融TWAP+策略成功" : string.Format("云帆-发送删除两融TWAP+策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(delTarget);
                            break;
                        case SKOperationType.RUN:
                            //S25执行S245TWAPOrder 
                            iRet = StServerUtility.ReqSK_S25_RunTWAPOrder(hlTWAP45Param.szNode, hlTWAP45Param.szCombOrderID, seqId);
                            string runTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送执行两融TWAP+策略成功" : string.Format("云帆-发送执行两融TWAP+策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(runTarget);
                            break;
                        case SKOperationType.STOP:
                            //S25停止S245TWAPOrder 
                            iRet = StServerUtility.ReqSK_S25_StopTWAPOrder(hlTWAP45Param.szNode, hlTWAP45Param.szCombOrderID, seqId);
                            string stopTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送暂停两融TWAP+策略成功" : string.Format("云帆-发送暂停两融TWAP+策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(stopTarget);
                            break;
                        case SKOperationType.UPT:
                            //S25修改S245TWAPOrder 
                            iRet = StServerUtility.ReqSK_S25_UptTWAPOrder(hlTWAP45Param.szNode, hlTWAP45Param, seqId);
                            string uptTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送更新两融TWAP+策略成功" : string.Format("云帆-发送更新两融TWAP+策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(uptTarget);
                            break;
                        // End here is separate from STOP. STOP's trace says 暂停 and End's says 结束,
                        // each with its own S25 request.
                        case SKOperationType.End:
                            //S25结束S245TWAPOrder 
                            iRet = StServerUtility.ReqSK_S25_EndTWAPOrder(hlTWAP45Param.szNode, hlTWAP45Param.szCombOrderID, seqId);
                            string endTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送结束两融TWAP+策略成功" : string.Format("云帆-发送结束两融TWAP+策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(endTarget);
                            break;
                    }
                    break;
                // VWAP shares the S31 family with TWAP but casts to S3031VWAPOrder, so passing a
                // TWAP struct here throws InvalidCastException.
                case "VWAP":
                    S3031VWAPOrder hlVWAPParam = (S3031VWAPOrder)paraObj;
                    switch (pOptType)
                    {
                        // ADD creates and runs the VWAP order in one request, as the other S31
                        // calls do.
                        case SKOperationType.ADD:
                            //S31创建HLVWAPOrder
                            iRet = StServerUtility.ReqSK_S31_AddAndRunVWAPOrder(hlVWAPParam.szNode, hlVWAPParam, seqId);
                            string addTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送创建并运行两融VWAP策略成功" : string.Format("云帆-发送创建并运行两融VWAP策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(addTarget);
                            break;
                        case SKOperationType.DEL:
                            //S31删除HLVWAPOrder 
                            iRet = StServerUtility.ReqSK_S31_DelVWAPOrder(hlVWAPParam.szNode, hlVWAPParam.szCombOrderID, seqId);
                            string delTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送删除两融VWAP策略成功" : string.Format("云帆-发送删除两融VWAP策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(delTarget);
                            break;
                        case SKOperationType.RUN:
                            //S31执行HLVWAPOrder 
                            iRet = StServerUtility.ReqSK_S31_RunVWAPOrder(hlVWAPParam.szNode, hlVWAPParam.szCombOrderID, seqId);
                            string runTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送执行两融VWAP策略成功" : string.Format("云帆-发送执行两融VWAP策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(runTarget);
                            break;
                        case SKOperationType.STOP:
                            //S31停止HLVWAPOrder 
                            iRet = StServerUtility.ReqSK_S31_StopVWAPOrder(hlVWAPParam.szNode, hlVWAPParam.szCombOrderID, seqId);
                            string stopTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送暂停两融VWAP策略成功" : string.Format("云帆-发送暂停两融VWAP策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(stopTarget);
                            break;
                        case SKOperationType.UPT:
                            //S31修改HLVWAPOrder 
                            iRet = StServerUtility.ReqSK_S31_UptVWAPOrder(hlVWAPParam.szNode, hlVWAPParam, seqId);
                            string uptTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送更新两融VWAP策略成功" : string.Format("云帆-发送更新两融VWAP策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(uptTarget);
                            break;
                        // Unlike the other branches, VWAP has a default. PAUSE, RESUME,
                        // MKTVAL_BAG, End and any unlisted value all send the End request. A VWAP
                        // call with an unexpected operation therefore ends the order instead of
                        // returning 0 with nothing sent.
                        case SKOperationType.PAUSE:
                        case SKOperationType.RESUME:
                        case SKOperationType.MKTVAL_BAG:
                        case SKOperationType.End:
                        default:
                            //S31结束HLVWAPOrder 
                            iRet = StServerUtility.ReqSK_S31_EndVWAPOrder(hlVWAPParam.szNode, hlVWAPParam.szCombOrderID, seqId);
                            string endTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送结束两融VWAP策略成功" : string.Format("云帆-发送结束两融VWAP策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(endTarget);
                            break;

                    }
                    break;
                //添加ICE智能大冰山算法
                case "Iceberg":
                    // Iceberg uses S223StSTICEOrder and the S23 family, the same family as
                    // sell-side POV but with its own ICE requests.
                    S223StSTICEOrder hlICEParam = (S223StSTICEOrder)paraObj;
                    switch (pOptType)
                    {
                        // ADD creates and runs the ICE order in one request.
                        case SKOperationType.ADD:
                            //S23创建Ice
                            iRet = StServerUtility.ReqSK_S23_AddAndRunICEOrder(hlICEParam.szNode, hlICEParam, seqId);
                            string addTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送创建并运行两融ICE策略成功" : string.Format("云帆-发送创建并运行两融ICE策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(addTarget);
                            break;
                        case SKOperationType.DEL:
                            //S23删除Ice 
                            iRet = StServerUtility.ReqSK_S23_DelICEOrder(hlICEParam.szNode, hlICEParam.szCombOrderID, seqId);
                            string delTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送删除两融ICE策略成功" : string.Format("云帆-发送删除两融ICE策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(delTarget);
                            break;
                        case SKOperationType.RUN:
                            //S23执行Ice 
                            iRet = StServerUtility.ReqSK_S23_RunICEOrder(hlICEParam.szNode, hlICEParam.szCombOrderID, seqId);
                            string runTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送执行两融ICE策略成功" : string.Format("云帆-发送执行两融ICE策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(runTarget);
                            break;
                        case SKOperationType.STOP:
                            //S23停止Ice 
                            iRet = StServerUtility.ReqSK_S23_StopICEOrder(hlICEParam.szNode, hlICEParam.szCombOrderID, seqId);
                            string stopTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送暂停两融ICE策略成功" : string.Format("云帆-发送暂停两融ICE策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(stopTarget);
                            break;
                        // UPT sends the full struct with the node, like ADD. DEL, RUN, STOP and
                        // End send only the combined order ID.
                        case SKOperationType.UPT:
                            //S23修改Ice
                            iRet = StServerUtility.ReqSK_S23_UptICEPOrder(hlICEParam.szNode, hlICEParam, seqId);
                            string uptTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送更新两融ICE策略成功" : string.Format("云帆-发送更新两融ICE策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(uptTarget);
                            break;
                        // End's trace text uses 停止, while STOP's uses 暂停, matching the POV sell
                        // branch.
                        case SKOperationType.End:
                            //S23结束Ice 
                            iRet = StServerUtility.ReqSK_S23_EndICEOrder(hlICEParam.szNode, hlICEParam.szCombOrderID, seqId);
                            string endTarget = (iRet == (int)EnumErrorCode.EC_NONE) ? "云帆-发送停止两融ICE策略成功" : string.Format("云帆-发送停止两融ICE策略失败:[{0}]", iRet);
                            TraceHelper.Default.Trade(endTarget);
                            break;

                    }
                    // Every algorithm case ends with its own break after the inner switch, because
                    // C# does not let a case fall through into the next one.
                    break;
            }
            // Returns the code from the one request that was sent, unchanged, or 0 when nothing
            // matched. Nothing here retries the request or maps the code to another value.
            return iRet;
        }
        #endregion
    }
}
