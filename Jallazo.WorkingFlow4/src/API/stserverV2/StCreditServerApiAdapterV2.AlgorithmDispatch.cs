/*
 * Sends one margin-account strategy operation to the server and returns the server call's code.
 * Control passes through two switches. The algorithm name picks the type paraObj is cast to and
 * the call family: S07 for POV sells, S23 for other POV directions, TWAP, VWAP and Iceberg, and
 * S25 for TWAP+. The SK operation value then picks add, delete, run, stop, update or end. Each
 * branch sends one request with the caller's seqId and writes one or two trade log lines built
 * from the result, and nothing is kept between calls.
 */
using System;
using Jallazo.Common.structs;
using Jallazo.Common4;
using Jallazo.Common.Utility;
using System.Collections.Concurrent;
using Jallazo.Common;



namespace Jallazo.WorkingFlow4.API.stserverV2
{
    internal partial class StCreditServerApiAdapterV2:IDisposable
    {

    	/// <summary>
    	/// Sends one strategy command to the server and returns its return code, where 0 counts as
    	/// success. paraObj must be the order type that matches suanfaName, and for POV also the
    	/// direction. The explicit casts throw InvalidCastException for any other type. The node
    	/// sent comes from the order object's own szNode field, except on the POV sell path, which
    	/// sends no node.
    	/// </summary>
    	private int TrySK07OpererateComborderFunc(string suanfaName,string szNode,object paraObj,int seqId,SKOperationType pOptType,TTORATstpDirectionType direction)
        {
          // This stays 0 when suanfaName matches no case, or when pOptType has no case in the
          // chosen branch (for example SK_END on the POV sell path). In that case no request is
          // sent, nothing is logged, and the caller gets 0, the same value as success.
          int ret = 0;
          // Matching is exact and case-sensitive, so "twap" or "VWAP " matches no case and takes
          // the unmatched path above.
          switch (suanfaName)
           {
             // Only this case reads direction. For TWAP, TWAP+, VWAP and Iceberg the direction
             // argument has no effect, so any value gives the same request. A null suanfaName
             // matches no case, because the outer switch has no default, so the method returns 0.
             case "POV":
                   {
                       // Only the sell direction takes the S07 path, and every other direction
                       // value takes the S223/S23 path. The paths differ: the sell path has no
                       // SK_END case and sends no node. Its SK_ADD call and log text name creation
                       // only, while the other ADD calls name create-and-run.
                       if(direction==TTORATstpDirectionType.TORA_TSTP_D_Sell)
                       {
                             // The cast runs before the inner switch, so a wrong paraObj type
                             // throws even when pOptType has no case here and no request would
                             // have been sent.
                             S07TPOVVAOrder pParam = (S07TPOVVAOrder)paraObj;
                             switch (pOptType)
                             {
                                 case SKOperationType.SK_ADD:
                                     {
                                         // seqId is forwarded unchanged to every request in this
                                         // method. Nothing here creates, checks or stores it, so
                                         // whatever the caller passes, including 0 or a negative
                                         // value, is what the server call receives.
                                         ret = StCreditServerUtilityV2.ReqSK_S07_AddTPOVVAOrder(pParam, seqId);
                                         // The log text carries the return code only on failure.
                                         // For ret = -3 the message ends with "失败:[-3]", and for
                                         // ret = 0 it is the fixed success text.
                                         string txt = ret == 0 ? "bradaria-发送创建两融TPOV策略成功" : string.Format("bradaria-发送创建两融TPOV策略失败:[{0}]", ret);
                                         // The log entry is written after the request returns and
                                         // never changes ret, so the returned value is exactly
                                         // what the server call produced.
                                         TraceHelper.Default.Trade(txt);
                                     }
                                     break;
                                 // Delete on the sell path puts the return code into its failure
                                 // text, as add does. The non-sell delete below logs only a flag
                                 // and a fixed label.
                                 case SKOperationType.SK_DEL:
                                     {
                                         // Delete, run, stop and end send only the combined order
                                         // ID, while add and update send the whole parameter
                                         // object. Changed strategy fields therefore reach the
                                         // server only through SK_ADD or SK_UPT.
                                         ret = StCreditServerUtilityV2.ReqSK_S07_DelTPOVVAOrder(pParam.szCombOrderID, seqId);
                                         string txt = ret == 0 ? "bradaria-发送删除两融TPOV策略成功" : string.Format("bradaria-发送删除两融TPOV策略失败:[{0}]", ret);
                                         TraceHelper.Default.Trade(txt);
                                     }
                                     break;
                                 case SKOperationType.SK_RUN:
                                     {
                                         // No check is made on szCombOrderID before it is sent.
                                         // Whatever the order holds is forwarded as the target of
                                         // run, stop or delete.
                                         ret = StCreditServerUtilityV2.ReqSK_S07_RunTPOVVAOrder(pParam.szCombOrderID, seqId);
                                         // The run, stop and update texts are identical on the
                                         // sell and non-sell POV paths, so those log lines alone
                                         // do not show which path sent the request. Only the add
                                         // and delete entries differ between the two paths.
                                         string txt = ret == 0 ? "bradaria-发送执行两融TPOV策略成功" : string.Format("bradaria-发送执行两融TPOV策略失败:[{0}]", ret);
                                         TraceHelper.Default.Trade(txt);
                                     }
                                     break;
                                 case SKOperationType.SK_STOP:
                                     {
                                         ret = StCreditServerUtilityV2.ReqSK_S07_StopTPOVVAOrder(pParam.szCombOrderID, seqId);
                                         string txt = ret == 0 ? "bradaria-发送暂停两融TPOV策略成功" : string.Format("bradaria-发送暂停两融TPOV策略失败:[{0}]", ret);
                                         TraceHelper.Default.Trade(txt);
                                     }
                                     break;
                                 case SKOperationType.SK_UPT:
                                     {
                                         // Update sends the whole S07TPOVVAOrder again, the same
                                         // argument shape as add, with no separate combined order
                                         // ID.
                                         ret = StCreditServerUtilityV2.ReqSK_S07_UptTPOVVAOrder(pParam, seqId);
                                         string txt = ret == 0 ? "bradaria-发送更新两融TPOV策略成功" : string.Format("bradaria-发送更新两融TPOV策略失败:[{0}]", ret);
                                         TraceHelper.Default.Trade(txt);
                                     }
                                     break;
                             }
                       }else{
                              // Non-sell POV expects S223TPOVOrder. The S07TPOVVAOrder used on the
                              // sell path throws at this cast.
                              S223TPOVOrder pParam = (S223TPOVOrder)paraObj;
                             // This switch lists six SK values, SK_END included, so it is the only
                             // POV path on which a strategy can be ended.
                             switch (pOptType)
                             {
                                 case SKOperationType.SK_ADD:
                                     {
                                         // Every call on this path reads the node from
                                         // pParam.szNode at call time. This method never sets the
                                         // node, so it must already be on the order object when
                                         // paraObj is passed in.
                                         ret = StCreditServerUtilityV2.ReqSK_S23_AddAndRunTPOVOrder(pParam.szNode,pParam, seqId);
                                         string txt = ret == 0 ? "bradaria-发送创建并运行两融TPOV策略成功" : string.Format("bradaria-发送创建并运行两融TPOV策略失败:[{0}]", ret); ;
                                         TraceHelper.Default.Trade(txt);
                                     }
                                     break;
                                 case SKOperationType.SK_DEL:
                                     {
                                         // Delete, run, stop and end send the node and the
                                         // combined order ID as two separate arguments, both read
                                         // from the same order object. Add and update send the
                                         // object itself together with its node.
                                         ret = StCreditServerUtilityV2.ReqSK_S23_DelTPOVOrder(pParam.szNode,pParam.szCombOrderID,seqId);
                                        // This branch logs through the Trade overload that takes a
                                        // success flag and a fixed label, so its entry has a
                                        // different form from the formatted text used in the other
                                        // branches.
                                        TraceHelper.Default.Trade(ret==0,"bradaria - 删除S13 TPOV策略");
                                     }
                                     break;
                                 case SKOperationType.SK_RUN:
                                     {
                                         ret = StCreditServerUtilityV2.ReqSK_S23_RunTPOVOrder(pParam.szNode,pParam.szCombOrderID, seqId);
                                         string txt = ret == 0 ? "bradaria-发送执行两融TPOV策略成功" : string.Format("bradaria-发送执行两融TPOV策略失败:[{0}]", ret);
                                         TraceHelper.Default.Trade(txt);
                                     }
                                     break;
                                 case SKOperationType.SK_STOP:
                                     {
                                         ret = StCreditServerUtilityV2.ReqSK_S23_StopTPOVOrder(pParam.szNode,pParam.szCombOrderID, seqId);
                                         string txt = ret == 0 ? "bradaria-发送暂停两融TPOV策略成功" : string.Format("bradaria-发送暂停两融TPOV策略失败:[{0}]", ret);
                                         TraceHelper.Default.Trade(txt);
                                     }
                                     break;
                                 case SKOperationType.SK_UPT:
                                     {
                                         ret = StCreditServerUtilityV2.ReqSK_S23_UptTPOVOrder(pParam.szNode,pParam, seqId);
                                         string txt = ret == 0 ? "bradaria-发送更新两融TPOV策略成功" : string.Format("bradaria-发送更新两融TPOV策略失败:[{0}]", ret);
                                         TraceHelper.Default.Trade(txt);
                                     }
                                     break;
                                  case SKOperationType.SK_END:
                                     {
                                         // End here logs 停止, as the ICE path does, while TWAP,
                                         // TWAP+ and VWAP log 结束 for the same operation. A log
                                         // search for ended strategies has to allow both words.
                                         ret = StCreditServerUtilityV2.ReqSK_S23_EndTPOVOrder(pParam.szNode,pParam.szCombOrderID, seqId);
                                        string txt = ret == 0 ? "bradaria-发送停止两融TPOV策略成功" : string.Format("bradaria-发送停止两融TPOV策略失败:[{0}]", ret);
                                        TraceHelper.Default.Trade(txt);
                                     }
                                     break;
                             }

                       }
                      

                   }
                   break;
                // TWAP lists the same six SK values as the non-sell POV path, one for one. Only
                // the order type and the TWAP calls change.
                case "TWAP":
                   {
                         // Only the exact label decides the type. An S245TWAPOrder passed under
                         // the name TWAP throws here, just as an S223TWAPOrder does under TWAP+.
                         S223TWAPOrder zzParam = (S223TWAPOrder)paraObj;
                         switch (pOptType)
                         {
                             case SKOperationType.SK_ADD:
                                 {
                                     // For suanfaName TWAP, SK_ADD and a server result of 0, the
                                     // success text is logged and 0 is returned. With a result of
                                     // -1 the failure text ends in 失败:[-1] and -1 is returned to
                                     // the caller.
                                     ret = StCreditServerUtilityV2.ReqSK_S23_AddAndRunTWAPOrder(zzParam.szNode,zzParam, seqId);
                                     string txt = ret == 0 ? "bradaria-发送创建并运行两融TWAP策略成功" : string.Format("bradaria-发送创建并运行两融TWAP策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                             case SKOperationType.SK_DEL:
                                 {
                                     ret = StCreditServerUtilityV2.ReqSK_S23_DelTWAPOrder(zzParam.szNode,zzParam.szCombOrderID ,seqId);
                                    // One delete writes two log entries here: the flag-based one
                                    // and the formatted text with the return code.
                                    TraceHelper.Default.Trade(ret==0,"bradaria - 删除S14 TWAP策略");
                                     // Because this formatted entry follows the flag entry, a
                                     // failed TWAP delete shows its return code only in this
                                     // second line.
                                     string txt = ret == 0 ? "bradaria-发送删除两融TWAP策略成功" : string.Format("bradaria-发送删除两融TWAP策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                             case SKOperationType.SK_RUN:
                                 {
                                     ret = StCreditServerUtilityV2.ReqSK_S23_RunTWAPOrder(zzParam.szNode,zzParam.szCombOrderID, seqId);
                                     string txt = ret == 0 ? "bradaria-发送执行两融TWAP策略成功" : string.Format("bradaria-发送执行两融TWAP策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                             case SKOperationType.SK_STOP:
                                 {
                                     ret = StCreditServerUtilityV2.ReqSK_S23_StopTWAPOrder(zzParam.szNode,zzParam.szCombOrderID, seqId);
                                     string txt = ret == 0 ? "bradaria-发送暂停两融TWAP策略成功" : string.Format("bradaria-发送暂停两融TWAP策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                             case SKOperationType.SK_UPT:
                                 {
                                     // Update passes zzParam whole together with its node, the
                                     // same argument shape as the add call above.
                                     ret = StCreditServerUtilityV2.ReqSK_S23_UptTWAPOrder(zzParam.szNode,zzParam, seqId);
                                     string txt = ret == 0 ? "bradaria-发送更新两融TWAP策略成功" : string.Format("bradaria-发送更新两融TWAP策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                             case SKOperationType.SK_END:
                                 {
                                     // TWAP has an explicit SK_END case and no default, so any
                                     // value outside the six listed leaves ret at 0.
                                     ret = StCreditServerUtilityV2.ReqSK_S23_EndTWAPOrder(zzParam.szNode,zzParam.szCombOrderID,seqId);
                                     string txt = ret == 0 ? "bradaria-发送结束两融TWAP策略成功" : string.Format("bradaria-发送结束两融TWAP策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                         }

                   }
                   break;
                // "TWAP+" is a separate case from "TWAP", with its own order type S245TWAPOrder
                // and the S25 call set. Passing an S223TWAPOrder here throws at the cast.
                case "TWAP+":
                   {
                         // TWAP+ requests go through the S25 calls with the same argument order as
                         // S23: node first, then the order object or the combined order ID, then
                         // seqId.
                         S245TWAPOrder zzParam = (S245TWAPOrder)paraObj;
                         switch (pOptType)
                         {
                             case SKOperationType.SK_ADD:
                                 {
                                     ret = StCreditServerUtilityV2.ReqSK_S25_AddAndRunTWAPOrder(zzParam.szNode,zzParam, seqId);
                                     // Every log text on this path carries TWAP+, so its entries
                                     // can be told apart from plain TWAP entries in the trade log.
                                     string txt = ret == 0 ? "bradaria-发送创建并运行两融TWAP+策略成功" : string.Format("bradaria-发送创建并运行两融TWAP+策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                             case SKOperationType.SK_DEL:
                                 {
                                     // TWAP+ delete writes only the formatted entry, unlike TWAP
                                     // delete above, which writes two.
                                     ret = StCreditServerUtilityV2.ReqSK_S25_DelTWAPOrder(zzParam.szNode,zzParam.szCombOrderID, seqId);
                                     string txt = ret == 0 ? "bradaria-发送删除两融TWAP+策略成功" : string.Format("bradaria-发送删除两融TWAP+策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                             case SKOperationType.SK_RUN:
                                 {
                                     ret = StCreditServerUtilityV2.ReqSK_S25_RunTWAPOrder(zzParam.szNode,zzParam.szCombOrderID, seqId);
                                     string txt = ret == 0 ? "bradaria-发送执行两融TWAP+策略成功" : string.Format("bradaria-发送执行两融TWAP+策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                             case SKOperationType.SK_STOP:
                                 {
                                     ret = StCreditServerUtilityV2.ReqSK_S25_StopTWAPOrder(zzParam.szNode,zzParam.szCombOrderID, seqId);
                                     string txt = ret == 0 ? "bradaria-发送暂停两融TWAP+策略成功" : string.Format("bradaria-发送暂停两融TWAP+策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                             case SKOperationType.SK_UPT:
                                 {
                                     ret = StCreditServerUtilityV2.ReqSK_S25_UptTWAPOrder(zzParam.szNode,zzParam, seqId);
                                     string txt = ret == 0 ? "bradaria-发送更新两融TWAP+策略成功" : string.Format("bradaria-发送更新两融TWAP+策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                             case SKOperationType.SK_END:
                                 {
                                     // TWAP+ end logs 结束, the same word TWAP uses.
                                     ret = StCreditServerUtilityV2.ReqSK_S25_EndTWAPOrder(zzParam.szNode,zzParam.szCombOrderID,seqId);
                                     string txt = ret == 0 ? "bradaria-发送结束两融TWAP+策略成功" : string.Format("bradaria-发送结束两融TWAP+策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                         }
                   }
                   break;
                 case "VWAP":
                    {
                         S223VWAPOrder zzParam = (S223VWAPOrder)paraObj;
                         switch (pOptType)
                         {
                             case SKOperationType.SK_ADD:
                                 {
                                     // VWAP takes the same argument shapes as TWAP: the whole
                                     // order for add and update, and the node plus the combined
                                     // order ID for the rest.
                                     ret = StCreditServerUtilityV2.ReqSK_S23_AddAndRunVWAPOrder(zzParam.szNode,zzParam, seqId);
                                     string txt = ret == 0 ? "bradaria-发送创建并运行两融VWAP策略成功" : string.Format("bradaria-发送创建并运行两融VWAP策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                             case SKOperationType.SK_DEL:
                                 {
                                     // VWAP delete also writes only the formatted entry.
                                     ret = StCreditServerUtilityV2.ReqSK_S23_DelVWAPOrder(zzParam.szNode,zzParam.szCombOrderID ,seqId);
                                     string txt = ret == 0 ? "bradaria-发送删除两融VWAP策略成功" : string.Format("bradaria-发送删除两融VWAP策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                             case SKOperationType.SK_RUN:
                                 {
                                     ret = StCreditServerUtilityV2.ReqSK_S23_RunVWAPOrder(zzParam.szNode,zzParam.szCombOrderID, seqId);
                                     string txt = ret == 0 ? "bradaria-发送执行两融VWAP策略成功" : string.Format("bradaria-发送执行两融VWAP策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                             case SKOperationType.SK_STOP:
                                 {
                                     ret = StCreditServerUtilityV2.ReqSK_S23_StopVWAPOrder(zzParam.szNode,zzParam.szCombOrderID, seqId);
                                     string txt = ret == 0 ? "bradaria-发送暂停两融VWAP策略成功" : string.Format("bradaria-发送暂停两融VWAP策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                             case SKOperationType.SK_UPT:
                                 {
                                     ret = StCreditServerUtilityV2.ReqSK_S23_UptVWAPOrder(zzParam.szNode,zzParam, seqId);
                                     string txt = ret == 0 ? "bradaria-发送更新两融VWAP策略成功" : string.Format("bradaria-发送更新两融VWAP策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                             // Unlike the other strategies, VWAP sends End for every operation
                             // type not listed above, not only SK_END. A new SKOperationType value
                             // would therefore end a VWAP strategy here, while the other branches
                             // would send nothing and return 0.
                             default:
                                 {
                                     // This End call also runs for SK_END itself, because VWAP has
                                     // no SK_END label.
                                     ret = StCreditServerUtilityV2.ReqSK_S23_EndVWAPOrder(zzParam.szNode,zzParam.szCombOrderID,seqId);
                                     string txt= ret == 0 ? "bradaria-发送结束两融VWAP策略成功" : string.Format("bradaria-发送结束两融VWAP策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                         }
                      }
                       break;
                 // Iceberg lists six SK values with an explicit SK_END and no default. Unlike
                 // VWAP, an unlisted value therefore sends nothing and returns 0.
                 case "Iceberg":
                    {
                         // The case label is "Iceberg", while the order type, calls and log text
                         // use ICE. Callers must pass the label exactly as written.
                         S223StSTICEOrder zzParam = (S223StSTICEOrder)paraObj;
                         switch (pOptType)
                         {
                             case SKOperationType.SK_ADD:
                                 {
                                     // All ICE calls take the node from zzParam.szNode, like the
                                     // other S23 paths.
                                     ret = StCreditServerUtilityV2.ReqSK_S23_AddAndRunICEOrder(zzParam.szNode,zzParam, seqId);
                                     string txt = ret == 0 ? "bradaria-发送创建并运行两融ICE策略成功" : string.Format("bradaria-发送创建并运行两融ICE策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                             case SKOperationType.SK_DEL:
                                 {
                                     // ICE delete writes one formatted entry, as TWAP+ and VWAP
                                     // do.
                                     ret = StCreditServerUtilityV2.ReqSK_S23_DelICEOrder(zzParam.szNode,zzParam.szCombOrderID ,seqId);
                                     string txt = ret == 0 ? "bradaria-发送删除两融ICE策略成功" : string.Format("bradaria-发送删除两融ICE策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                             case SKOperationType.SK_RUN:
                                 {
                                     ret = StCreditServerUtilityV2.ReqSK_S23_RunICEOrder(zzParam.szNode,zzParam.szCombOrderID, seqId);
                                     string txt = ret == 0 ? "bradaria-发送执行两融ICE策略成功" : string.Format("bradaria-发送执行两融ICE策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                             case SKOperationType.SK_STOP:
                                 {
                                     ret = StCreditServerUtilityV2.ReqSK_S23_StopICEOrder(zzParam.szNode,zzParam.szCombOrderID, seqId);
                                     string txt = ret == 0 ? "bradaria-发送暂停两融ICE策略成功" : string.Format("bradaria-发送暂停两融ICE策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                             case SKOperationType.SK_UPT:
                                 {
                                     // Update sends the whole S223StSTICEOrder with its node
                                     // through ReqSK_S23_UptICEPOrder.
                                     ret = StCreditServerUtilityV2.ReqSK_S23_UptICEPOrder(zzParam.szNode,zzParam, seqId);
                                     string txt = ret == 0 ? "bradaria-发送更新两融ICE策略成功" : string.Format("bradaria-发送更新两融ICE策略失败:[{0}]", ret); ;
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                             case SKOperationType.SK_END:
                                 {
                                     // ICE stop logs 暂停 and ICE end logs 停止, matching the non-sell
                                     // POV path.
                                     ret = StCreditServerUtilityV2.ReqSK_S23_EndICEOrder(zzParam.szNode,zzParam.szCombOrderID,seqId);
                                     string txt = ret == 0 ? "bradaria-发送停止两融ICE策略成功" : string.Format("bradaria-发送停止两融ICE策略失败:[{0}]", ret);
                                     TraceHelper.Default.Trade(txt);
                                 }
                                 break;
                         }
                   }
                   // After any case, control goes straight to the return. Nothing after the switch
                   // inspects ret or retries a failed request.
                   break;


              }
          // Each call sends at most one request, so this is that request's return code, or 0 when
          // none was sent.
          return ret;
        }
    }
}
