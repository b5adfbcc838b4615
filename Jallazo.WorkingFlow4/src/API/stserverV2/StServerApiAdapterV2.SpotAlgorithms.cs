/*
 * Turns an algorithmic order from the application into strategy-server requests.
 * SKS05OperateCombOrder picks a sequence id, writes the node and that id into the order, raises
 * the combine-order event, fills blank account fields and then, by algorithm name, builds a
 * parameter struct and sends one request for the operation type. POV, TWAP, VWAP and Iceberg use
 * the S22 calls, TWAP+ uses S24, and TWAPPLUS, VWAPPLUS and TWAPOV use S05. The S22 and S24 routes
 * hand a non-zero result to TrySKOpererateComborder, while the S05 routes only log it.
 * SKS05QryVolume and SKSO5UpdateTwapVolume send S05 volume-detail requests, each under a sequence
 * id of its own. TrySK07OpererateComborder repeats an operation through
 * TrySK07OpererateComborderFunc with growing pauses, and every path here draws from
 * SequenceManager's shared counter.
 */
using System;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.Common.RequestResponse;
using Jallazo.Common;
using Jallazo.Cache.Mvp;
using Jallazo.Common4;
namespace Jallazo.WorkingFlow4.API.stserverV2
{
   internal partial class StServerApiAdapterV2 : IDisposable
    {
       #region 私有成员

       /// <summary>
       /// Announces the order to the application, fills in missing account fields, then sends the
       /// requested operation to the strategy server. The interface is chosen by algorithm name.
       /// The order object is modified in place.
       /// </summary>
       public void SKS05OperateCombOrder(S05CombOrderData pOrder,SKOperationType pOptType)
       {
           // A number is taken from the shared sequence on every call, including queries and
           // inserts that keep their own id. The counter therefore moves on even when the drawn
           // value is thrown away, and a new number is drawn on the next call.
           int newSkId = SequenceManager.Instance.NextSkId;
           // Only an insert that already carries a positive sequence id keeps it; every other
           // operation, and an insert whose id is zero or negative, uses the freshly drawn number.
           // For example, an insert with seqenceId 37 is sent as 37, but a Run on the same order
           // goes out under the new number.
           if (pOptType == SKOperationType.OPERATION_INSERT && pOrder.seqenceId > 0)
           {
               newSkId = pOrder.seqenceId;
           }
           // The node is set on the order before any of the struct conversions below are made from
           // it.
           pOrder.szNode = skywayHandler.CurSkStkNodeTx;
         
           // The caller's order is overwritten with the id actually used. After any call it
           // carries the id of the latest request, not the one it came in with.
           pOrder.seqenceId = newSkId;
           // The response is built only after the id override, so OprtSequenceId equals the id
           // that every request further down is sent under. A listener can use it to match later
           // server replies to this operation.
           ManageSkS05Response response = new ManageSkS05Response(AppWorkingFlowType.ManageSkS05);
           response.OprtSequenceId = newSkId;
           response.mOrderData = pOrder;
           response.OprtType = pOptType;
           response.OprtSuccess = true;
           // The event always reports OprtSuccess as true. It is raised before any request reaches
           // the strategy server and before the account fields below are filled, so listeners
           // never learn the server result. A failed send shows up only in the trade log.
           AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.DoCombineOrderRtnEvent, response);
           // A query stops here. It is announced to the application but sends no request and fills
           // no account fields.
           if(pOptType == SKOperationType.OPERATION_QRY)
               return ;
           // The shareholder id is looked up even when the order already has one. The exchange is
           // converted through its integer value, so both enumerations must keep the same
           // numbering.
           string homeexchangeBS = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Stock, Global.LoginedStockInvestorID, (ToraExchangeType)((int)pOrder.iExchangeID));
           // The account id starts as an empty string rather than null, so AccountID ends up
           // empty, not null, when no asset record exists.
           string toraAccid = "";
           // A new model instance is created on each call to read the asset record, and only its
           // AccountId is used from it.
           AppAssetData assetData = new XtraMyAssetModel().GetToraAsset();
           // With no asset record the account id stays empty, and an order without an AccountID is
           // sent with an empty one.
           if (assetData != null)
           {
               toraAccid = assetData.AccountId;
           }
           // InvestorID and UserID both fall back to the logged-in stock investor id. The fallback
           // applies only when a field is null or empty, so a value the caller supplies is kept.
           if (string.IsNullOrEmpty(pOrder.InvestorID))
               pOrder.InvestorID = Jallazo.Common.Global.LoginedStockInvestorID;
           if (string.IsNullOrEmpty(pOrder.UserID))
               pOrder.UserID = Jallazo.Common.Global.LoginedStockInvestorID;
           // Unlike the two fields above, AccountID does not fall back to the investor id. It
           // takes the asset account id read above.
           if (string.IsNullOrEmpty(pOrder.AccountID))
               pOrder.AccountID = toraAccid;
           // ShareHolderID falls back to the shareholder found for the order's own exchange, so an
           // order left blank here gets the one that matches its iExchangeID.
           if (string.IsNullOrEmpty(pOrder.ShareHolderID))
               pOrder.ShareHolderID = homeexchangeBS;

           // Each branch converts pOrder only after the account fields are set, so any of them
           // that a conversion reads already hold their fallback values.
           string suanfaming = pOrder.SuanFaMing;
           // The match is exact and case-sensitive. "TWAP", "TWAP+" and "TWAPPLUS" are three
           // different routes: S22, S24 and S05. An unknown or null name sends nothing after the
           // event above and writes no log line.
           switch (suanfaming)
           {
               // The S22 branches for POV, TWAP, VWAP and Iceberg share one pattern: build the
               // struct once, make the call for the operation, log a success text or a failure
               // text, and pass a non-zero result on to TrySKOpererateComborder. A change to the
               // logging or the retry has to be repeated in each of them.
               case "POV":
               {
                   // The struct is built for every operation, even though Del, Run, Stop and End
                   // use only its node. The node argument is read from the struct, not from pOrder
                   // directly.
                   S223TPOVOrder pS223Order = pOrder.ToS223TPOVStruct();
                   switch (pOptType)
                   {
                       // In the S22 branches the insert uses a combined add-and-run call, so no
                       // separate Run request is sent after creating the strategy.
                       case SKOperationType.OPERATION_INSERT://创建：放在结构中!
                           {
                               // An insert creates and starts the strategy in one request carrying
                               // the whole struct. On a non-zero result the same sequence id and
                               // operation type are handed to TrySKOpererateComborder.
                               int startSkStrategyRes = StServerUtilityV2.ReqSK_S22_AddAndRunTPOVOrder(pS223Order.szNode, pS223Order, newSkId);
                               // Zero counts as success. Any other value is written in brackets at
                               // the end of the failure text, so a return of -3 is logged as the
                               // failure message followed by [-3].
                               string tip = startSkStrategyRes == 0 ? "星途-发送创建并运行现货TPOV策略成功" : string.Format("星途-发送创建并运行现货TPOV策略失败:[{0}]", startSkStrategyRes);
                               TraceHelper.Default.Trade(tip);
                               if (startSkStrategyRes != 0)
                               {
                                   // The retry gets the algorithm name, the same struct and the
                                   // same newSkId, so a retried request goes out under the id that
                                   // the failed one used and that the event already reported.
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                       // A delete is sent whatever state the strategy is in. Nothing here checks
                       // that it was paused or ended first.
                       case SKOperationType.OPERATION_Del:
                           {
                               // Delete, run, pause and end identify the strategy by szCombOrderID
                               // alone. Apart from the node, no struct field is sent with them.
                               int ret = StServerUtilityV2.ReqSK_S22_DelTPOVOrder(pS223Order.szNode, pOrder.szCombOrderID, newSkId);
                               string tip = ret == 0 ? "星途-发送删除现货TPOV策略成功" : string.Format("星途-发送删除现货TPOV策略失败:[{0}]", ret);
                               TraceHelper.Default.Trade(tip);
                               if (ret != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_Run:
                           {
                               // Run passes pOrder.szCombOrderID as it stands. Nothing here checks
                               // that it is set, so an empty id is sent as it is.
                               int ret2 = StServerUtilityV2.ReqSK_S22_RunTPOVOrder(pS223Order.szNode, pOrder.szCombOrderID, newSkId);
                               string tip = ret2 == 0 ? "星途-发送执行现货TPOV策略成功" : string.Format("星途-发送执行现货TPOV策略失败:[{0}]", ret2);
                               TraceHelper.Default.Trade(tip);
                               if (ret2 != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_Stop:
                           {
                               // OPERATION_Stop is logged with the pause wording and OPERATION_End
                               // with the stop wording, which helps when matching trade log lines
                               // to operation types.
                               int ret = StServerUtilityV2.ReqSK_S22_StopTPOVOrder(pS223Order.szNode, pOrder.szCombOrderID, newSkId);
                               string tip = ret == 0 ? "星途-发送暂停现货TPOV策略成功" : string.Format("星途-发送暂停现货TPOV策略失败:[{0}]", ret);
                               TraceHelper.Default.Trade(tip);
                               if (ret != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                       // In the S22 and S24 branches, update and insert are the only operations
                       // that send the struct. The others send only the node and the strategy id.
                       case SKOperationType.OPERATION_Update:
                           {
                               // An update resends the whole struct built from the current order,
                               // not just the changed fields.
                               int ret2 = StServerUtilityV2.ReqSK_S22_UptTPOVOrder(pS223Order.szNode, pS223Order, newSkId);
                               string tip = ret2 == 0 ? "星途-发送更新现货TPOV策略成功" : string.Format("星途-发送更新现货TPOV策略失败:[{0}]", ret2);
                               TraceHelper.Default.Trade(tip);
                               if (ret2 != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_End:
                           {
                               int ret2 = StServerUtilityV2.ReqSK_S22_EndTPOVOrder(pS223Order.szNode, pOrder.szCombOrderID, newSkId);
                               string tip = ret2 == 0 ? "星途-发送停止现货TPOV策略成功" : string.Format("星途-发送停止现货TPOV策略失败:[{0}]", ret2);
                               TraceHelper.Default.Trade(tip);
                               if (ret2 != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                   }
               }
                   break;
               case "TWAP":
               {
                   // TWAP repeats the POV handling case for case, using its own struct type and
                   // the S22 TWAP calls.
                   S223TWAPOrder pS223Order = pOrder.ToS223TWAPStruct();
                   switch (pOptType)
                   {
                       case SKOperationType.OPERATION_INSERT://创建：放在结构中!
                           {
                               int startSkStrategyRes = StServerUtilityV2.ReqSK_S22_AddAndRunTWAPOrder(pS223Order.szNode, pS223Order, newSkId);
                               string tip = startSkStrategyRes == 0 ? "星途-发送创建并运行现货TWAP策略成功" : string.Format("星途-发送创建并运行现货TWAP策略失败:[{0}]", startSkStrategyRes);
                               TraceHelper.Default.Trade(tip);
                               if (startSkStrategyRes != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_Del:
                           {
                               int ret = StServerUtilityV2.ReqSK_S22_DelTWAPOrder(pS223Order.szNode, pOrder.szCombOrderID, newSkId);
                               string tip = ret == 0 ? "星途-发送删除现货TWAP策略成功" : string.Format("星途-发送删除现货TWAP策略失败:[{0}]", ret);
                               TraceHelper.Default.Trade(tip);

                               if (ret != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_Run:
                           {
                               int ret2 = StServerUtilityV2.ReqSK_S22_RunTWAPOrder(pS223Order.szNode, pOrder.szCombOrderID, newSkId);
                               string tip = ret2 == 0 ? "星途-发送执行现货TWAP策略成功" : string.Format("星途-发送执行现货TWAP策略失败:[{0}]", ret2);
                               TraceHelper.Default.Trade(tip);

                               if (ret2 != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_Stop:
                           {
                               int ret = StServerUtilityV2.ReqSK_S22_StopTWAPOrder(pS223Order.szNode, pOrder.szCombOrderID, newSkId);
                               string tip = ret == 0 ? "星途-发送暂停现货TWAP策略成功" : string.Format("星途-发送暂停现货TWAP策略失败:[{0}]", ret);
                               TraceHelper.Default.Trade(tip);

                               if (ret != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_Update:
                           {
                               int ret2 = StServerUtilityV2.ReqSK_S22_UptTWAPOrder(pS223Order.szNode, pS223Order, newSkId);
                               string tip = ret2 == 0 ? "星途-发送更新现货TWAP策略成功" : string.Format("星途-发送更新现货TWAP策略失败:[{0}]", ret2);
                               TraceHelper.Default.Trade(tip);

                               if (ret2 != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_End:
                           {
                               int ret2 = StServerUtilityV2.ReqSK_S22_EndTWAPOrder(pS223Order.szNode, pOrder.szCombOrderID, newSkId);
                               string tip = ret2 == 0 ? "星途-发送停止现货TWAP策略成功" : string.Format("星途-发送停止现货TWAP策略失败:[{0}]", ret2);
                               TraceHelper.Default.Trade(tip);

                               if (ret2 != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                   }
               }
                   break;
               case "TWAP+":
               {
                   // The TWAP+ parameters are an S245 struct. As in the S22 branches, the node
                   // passed to each call comes from this struct.
                   S245TWAPOrder pParaStruct = pOrder.ToS245TWAPStruct();
                   switch (pOptType)
                   {
                       case SKOperationType.OPERATION_INSERT://创建：放在结构中!
                           {
                               // TWAP+ uses the S24 interface, with the same operation set and the
                               // same retry-on-non-zero rule as the S22 branches.
                               int startSkStrategyRes = StServerUtilityV2.ReqSK_S24_AddAndRunTWAPOrder(pParaStruct.szNode, pParaStruct, newSkId);
                               string tip = startSkStrategyRes == 0 ? "星途-发送创建运行现货TWAP+策略成功" : string.Format("星途-发送创建运行现货TWAP策略失败:[{0}]", startSkStrategyRes);
                               TraceHelper.Default.Trade(tip);
                               if (startSkStrategyRes != 0)
                               {
                                   // The S24 failure goes to the same TrySKOpererateComborder as
                                   // the S22 ones, this time with the S245 struct as the parameter
                                   // object.
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pParaStruct.szNode, pParaStruct, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_Del:
                           {
                               // The S24 calls take the node first and then the strategy id or the
                               // struct, in the same argument order as the S22 calls.
                               int ret = StServerUtilityV2.ReqSK_S24_DelTWAPOrder(pParaStruct.szNode, pOrder.szCombOrderID, newSkId);
                               string tip = ret == 0 ? "星途-发送删除现货TWAP+策略成功" : string.Format("星途-发送删除现货TWAP策略失败:[{0}]", ret);
                               TraceHelper.Default.Trade(tip);

                               if (ret != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pParaStruct.szNode, pParaStruct, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_Run:
                           {
                               int ret2 = StServerUtilityV2.ReqSK_S24_RunTWAPOrder(pParaStruct.szNode, pOrder.szCombOrderID, newSkId);
                               string tip = ret2 == 0 ? "星途-发送执行现货TWA+P策略成功" : string.Format("星途-发送执行现货TWAP策略失败:[{0}]", ret2);
                               TraceHelper.Default.Trade(tip);

                               if (ret2 != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pParaStruct.szNode, pParaStruct, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_Stop:
                           {
                               int ret = StServerUtilityV2.ReqSK_S24_StopTWAPOrder(pParaStruct.szNode, pOrder.szCombOrderID, newSkId);
                               string tip = ret == 0 ? "星途-发送暂停现货TWAP+策略成功" : string.Format("星途-发送暂停现货TWAP策略失败:[{0}]", ret);
                               TraceHelper.Default.Trade(tip);

                               if (ret != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pParaStruct.szNode, pParaStruct, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_Update:
                           {
                               int ret2 = StServerUtilityV2.ReqSK_S24_UptTWAPOrder(pParaStruct.szNode, pParaStruct, newSkId);
                               string tip = ret2 == 0 ? "星途-发送更新现货TWAP+策略成功" : string.Format("星途-发送更新现货TWAP策略失败:[{0}]", ret2);
                               TraceHelper.Default.Trade(tip);

                               if (ret2 != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pParaStruct.szNode, pParaStruct, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_End:
                           {
                               int ret2 = StServerUtilityV2.ReqSK_S24_EndTWAPOrder(pParaStruct.szNode, pOrder.szCombOrderID, newSkId);
                               string tip = ret2 == 0 ? "星途-发送停止现货TWAP+策略成功" : string.Format("星途-发送停止现货TWAP策略失败:[{0}]", ret2);
                               TraceHelper.Default.Trade(tip);

                               if (ret2 != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pParaStruct.szNode, pParaStruct, newSkId, pOptType);
                               }
                           }
                           break;
                   }
               }
                   break;
               // The S05 branches (TWAPPLUS, VWAPPLUS, TWAPOV) send no node and have no End case,
               // so an End request does nothing here. A failure is logged once and never retried.
               case "TWAPPLUS"://S05
               {
                   // The TWAPPLUS struct is built for every operation, but only insert and update
                   // send it. Delete, run and stop send szCombOrderID.
                   S05TWAPPLUSOrder pParaStruct = pOrder.ToTWAPPLUSStruct();
                   switch (pOptType)
                   {
                   	// The S05 insert calls an Add function, not the AddAndRun form used by the S22
                   	// and S24 inserts.
                   	case SKOperationType.OPERATION_INSERT://创建：放在结构中!
					   {
						   // The S05 calls take no node argument, unlike the S22 and S24 calls.
						   int ret= StServerUtilityV2.ReqSK_S05_AddTWAPPLUSOrder(pParaStruct, newSkId);
					       // This Trade overload receives only whether ret was zero and a fixed
					       // text, so the raw S05 return code never reaches the log.
					       TraceHelper.Default.Trade(0==ret,"星途 - 创建S05 TWAP策略");
					   }
					   break;
                   	case SKOperationType.OPERATION_Del:
					   {
						   int ret= StServerUtilityV2.ReqSK_S05_DelTWAPPLUSOrder(pOrder.szCombOrderID, newSkId);
					       TraceHelper.Default.Trade(0==ret,"星途 - 删除S05 TWAP策略");
					   }
					   break;
                   	case SKOperationType.OPERATION_Run:
					   {
						   int ret= StServerUtilityV2.ReqSK_S05_RunTWAPPLUSOrder(pOrder.szCombOrderID, newSkId);
					       TraceHelper.Default.Trade(0==ret,"星途 - 执行S05 TWAP策略");
					   }
					   break;
                   	case SKOperationType.OPERATION_Stop:
					   {
						   int ret= StServerUtilityV2.ReqSK_S05_StopTWAPPLUSOrder(pOrder.szCombOrderID, newSkId);
					       TraceHelper.Default.Trade(0==ret,"星途 - 停止S05 TWAP策略");
					   }
					   break;
                   	case SKOperationType.OPERATION_Update:
					   {
						   int ret= StServerUtilityV2.ReqSK_S05_UptTWAPPLUSOrder(pParaStruct, newSkId);
					       TraceHelper.Default.Trade(0==ret,"星途 - 更新S05 TWAP策略");
					   }
					   break;
                   }
               }
               break;
               case "VWAP":
               {
                   // VWAP uses the S223VWAPOrder struct and the S22 VWAP calls. Apart from the
                   // shared End and default body below, it matches POV.
                   S223VWAPOrder pS223Order = pOrder.ToS223VWAPStruct();
                   switch (pOptType)
                   {
                       case SKOperationType.OPERATION_INSERT://创建：放在结构中!
                           {
                               int startSkStrategyRes = StServerUtilityV2.ReqSK_S22_AddAndRunVWAPOrder(pS223Order.szNode, pS223Order, newSkId);
                               string tip = startSkStrategyRes == 0 ? "星途-发送创建并运行现货VWAP策略成功" : string.Format("星途-发送创建并运行现货VWAP策略失败:[{0}]", startSkStrategyRes);
                               TraceHelper.Default.Trade(tip);
                               if (startSkStrategyRes != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_Del:
                           {
                               int ret = StServerUtilityV2.ReqSK_S22_DelVWAPOrder(pS223Order.szNode, pOrder.szCombOrderID, newSkId);
                               string tip = ret == 0 ? "星途-发送删除现货VWAP策略成功" : string.Format("星途-发送删除现货VWAP策略失败:[{0}]", ret);
                               TraceHelper.Default.Trade(tip);

                               if (ret != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_Run:
                           {
                               int ret2 = StServerUtilityV2.ReqSK_S22_RunVWAPOrder(pS223Order.szNode, pOrder.szCombOrderID, newSkId);
                               string tip = ret2 == 0 ? "星途-发送执行现货VWAP策略成功" : string.Format("星途-发送执行现货VWAP策略失败:[{0}]", ret2);
                               TraceHelper.Default.Trade(tip);

                               if (ret2 != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_Stop:
                           {
                               int ret = StServerUtilityV2.ReqSK_S22_StopVWAPOrder(pS223Order.szNode, pOrder.szCombOrderID, newSkId);
                               string tip = ret == 0 ? "星途-发送暂停现货VWAP策略成功" : string.Format("星途-发送暂停现货VWAP策略失败:[{0}]", ret);
                               TraceHelper.Default.Trade(tip);

                               if (ret != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_Update:
                           {
                               int ret2 = StServerUtilityV2.ReqSK_S22_UptVWAPOrder(pS223Order.szNode, pS223Order, newSkId);
                               string tip = ret2 == 0 ? "星途-发送更新现货VWAP策略成功" : string.Format("星途-发送更新现货VWAP策略失败:[{0}]", ret2);
                               TraceHelper.Default.Trade(tip);

                               if (ret2 != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_End:
                       // Only the VWAP branch has a default. Any operation type not listed above
                       // is sent as an End for VWAP, while the other algorithms ignore unlisted
                       // types.
                       default:
                           {
                               // The retry below is given the incoming pOptType. For an unlisted
                               // type it therefore receives that type, not OPERATION_End, even
                               // though the request sent was an End.
                               int ret2 = StServerUtilityV2.ReqSK_S22_EndVWAPOrder(pS223Order.szNode, pOrder.szCombOrderID, newSkId);
                               string tip = ret2 == 0 ? "星途-发送结束现货VWAP策略成功" : string.Format("星途-发送结束现货VWAP策略失败:[{0}]", ret2);
                               TraceHelper.Default.Trade(tip);

                               if (ret2 != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                   }
               }
                   break;
               case "VWAPPLUS":
               {
                   // VWAPPLUS mirrors TWAPPLUS. Its struct is sent only by insert and update, and
                   // each result is logged as a success flag only.
                   S05VWAPPLUSOrder pParaStruct = pOrder.ToVWAPPLUSStruct();
                   switch (pOptType)
                   {
                       case SKOperationType.OPERATION_INSERT://创建：放在结构中!
                           {
                               int ret = StServerUtilityV2.ReqSK_S05_AddVWAPPLUSOrder(pParaStruct, newSkId);
                               TraceHelper.Default.Trade(0 == ret, "星途 - 创建S05 VWAP策略");
                           }
                           break;
                       case SKOperationType.OPERATION_Del:
                           {
                               int ret = StServerUtilityV2.ReqSK_S05_DelVWAPPLUSOrder(pOrder.szCombOrderID, newSkId);
                               TraceHelper.Default.Trade(0 == ret, "星途 - 删除S05 VWAP策略");
                           }
                           break;
                       case SKOperationType.OPERATION_Run:
                           {
                               int ret = StServerUtilityV2.ReqSK_S05_RunVWAPPLUSOrder(pOrder.szCombOrderID, newSkId);
                               TraceHelper.Default.Trade(0 == ret, "星途 - 执行S05 VWAP策略");
                           }
                           break;
                       case SKOperationType.OPERATION_Stop:
                           {
                               int ret = StServerUtilityV2.ReqSK_S05_StopVWAPPLUSOrder(pOrder.szCombOrderID, newSkId);
                               TraceHelper.Default.Trade(0 == ret, "星途 - 停止S05 VWAP策略");
                           }
                           break;
                       case SKOperationType.OPERATION_Update:
                           {
                               int ret = StServerUtilityV2.ReqSK_S05_UptVWAPPLUSOrder(pParaStruct, newSkId);
                               TraceHelper.Default.Trade(0 == ret, "星途 - 更新S05 VWAP策略");
                           }
                           break;
                   }
               }
               break;
               case "TWAPOV"://S05
               {
                   // TWAPOV is the third S05 algorithm. It has the same five cases, no retry and
                   // no End.
                   S05TWAPOVOrder pParaStruct = pOrder.ToTWAPOVStruct();
                   switch (pOptType)
                   {
                       case SKOperationType.OPERATION_INSERT://创建：放在结构中!
                           {
                               int ret = StServerUtilityV2.ReqSK_S05_AddTWAPOVOrder(pParaStruct, newSkId);
                               TraceHelper.Default.Trade(0 == ret, "星途 - 创建S05 TWAPOV策略");
                           }
                           break;
                       case SKOperationType.OPERATION_Del:
                           {
                               int ret = StServerUtilityV2.ReqSK_S05_DelTWAPOVOrder(pOrder.szCombOrderID, newSkId);
                               TraceHelper.Default.Trade(0 == ret, "星途 - 删除S05 TWAPOV策略");
                           }
                           break;
                       case SKOperationType.OPERATION_Run:
                           {
                               int ret = StServerUtilityV2.ReqSK_S05_RunTWAPOVOrder(pOrder.szCombOrderID, newSkId);
                               TraceHelper.Default.Trade(0 == ret, "星途 - 执行S05 TWAPOV策略");
                           }
                           break;
                       case SKOperationType.OPERATION_Stop:
                           {
                               int ret = StServerUtilityV2.ReqSK_S05_StopTWAPOVOrder(pOrder.szCombOrderID, newSkId);
                               TraceHelper.Default.Trade(0 == ret, "星途 - 停止S05 TWAPOV策略");
                           }
                           break;
                       case SKOperationType.OPERATION_Update:
                           {
                               int ret = StServerUtilityV2.ReqSK_S05_UptTWAPOVOrder(pParaStruct, newSkId);
                               TraceHelper.Default.Trade(0 == ret, "星途 - 更新S05 TWAPOV策略");
                           }
                           break;
                   }
               }
                   break;
               case "Iceberg":
               {
                   // The iceberg struct goes through the S22 interface like POV, TWAP and VWAP. A
                   // non-zero result is retried the same way.
                   S223StSTICEOrder pS223Order = pOrder.ToIce223Struct();
                   switch (pOptType)
                   {
                       case SKOperationType.OPERATION_INSERT://创建：放在结构中!
                           {
                               // Iceberg's insert is also a single add-and-run call through S22.
                               // On failure it goes to the same retry with the ICE struct.
                               int startSkStrategyRes = StServerUtilityV2.ReqSK_S22_AddAndRunICEOrder(pS223Order.szNode, pS223Order, newSkId);
                               string tip = startSkStrategyRes == 0 ? "星途-发送创建并运行现货ICE策略成功" : string.Format("星途-发送创建并运行现货ICE策略失败:[{0}]", startSkStrategyRes);
                               TraceHelper.Default.Trade(tip);

                               if (startSkStrategyRes != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_Del:
                           {
                               int ret = StServerUtilityV2.ReqSK_S22_DelICEOrder(pS223Order.szNode, pOrder.szCombOrderID, newSkId);

                               string tip = ret == 0 ? "星途-发送删除现货ICE策略成功" : string.Format("星途-发送删除现货ICE策略失败:[{0}]", ret);
                               TraceHelper.Default.Trade(tip);


                               if (ret != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_Run:
                           {
                               int ret2 = StServerUtilityV2.ReqSK_S22_RunICEOrder(pS223Order.szNode, pOrder.szCombOrderID, newSkId);
                               string tip = ret2 == 0 ? "星途-发送执行现货ICE策略成功" : string.Format("星途-发送执行现货ICE策略失败:[{0}]", ret2);
                               TraceHelper.Default.Trade(tip);

                               if (ret2 != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_Stop:
                           {
                               int ret = StServerUtilityV2.ReqSK_S22_StopICEOrder(pS223Order.szNode, pOrder.szCombOrderID, newSkId);
                               string tip = ret == 0 ? "星途-发送暂停现货ICE策略成功" : string.Format("星途-发送暂停现货ICE策略失败:[{0}]", ret);
                               TraceHelper.Default.Trade(tip);


                               if (ret != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }

                           }
                           break;
                       case SKOperationType.OPERATION_Update:
                           {
                               int ret2 = StServerUtilityV2.ReqSK_S22_UptICEPOrder(pS223Order.szNode, pS223Order, newSkId);
                               string tip = ret2 == 0 ? "星途-发送更新现货ICE策略成功" : string.Format("星途-发送更新现货ICE策略失败:[{0}]", ret2);
                               TraceHelper.Default.Trade(tip);


                               if (ret2 != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                       case SKOperationType.OPERATION_End:
                           {
                               // End names the strategy only by szCombOrderID. On failure, the
                               // retry receives OPERATION_End along with the ICE struct.
                               int ret2 = StServerUtilityV2.ReqSK_S22_EndICEOrder(pS223Order.szNode, pOrder.szCombOrderID, newSkId);
                               string tip = ret2 == 0 ? "星途-发送停止现货ICE策略成功" : string.Format("星途-发送停止现货ICE策略失败:[{0}]", ret2);
                               TraceHelper.Default.Trade(tip);

                               if (ret2 != 0)
                               {
                                   TrySKOpererateComborder(pOrder.SuanFaMing, pS223Order.szNode, pS223Order, newSkId, pOptType);
                               }
                           }
                           break;
                   }
               }
                   break;
           };
       }
       //S05查询历史记录
       public void SKS05QryVolume(S05CombOrderData pOrder)
       {
            // Only "TWAP" and "VWAP" are queried, and both go to the S05 interface here, whereas
            // "TWAP" in SKS05OperateCombOrder goes to S22. Any other name sends nothing. The
            // request result is not checked.
            var suanfaming = pOrder.SuanFaMing;
            // A null or unknown name matches no case, so the method returns without a request and
            // without a log line.
            switch (suanfaming)
            {
            	// Only szCombOrderID is read from the order. seqenceId, the node and the account
            	// fields play no part in the query.
            	case "TWAP":
				{
					// Each query draws its own new sequence id rather than reusing the order's
					// seqenceId.
					StServerUtilityV2.ReqSK_S05_QryTWAPOrderVolumeDetail(pOrder.szCombOrderID,
                                                                                         SequenceManager.Instance.NextSkId);
				}
				break;
            	case "VWAP":
				{
					// The VWAP query mirrors the TWAP one but calls the VWAP detail request.
					StServerUtilityV2.ReqSK_S05_QryVWAPOrderVolumeDetail(pOrder.szCombOrderID,
                                                                                         SequenceManager.Instance.NextSkId);
				}
				break;
			}
       }
       //S05将历史记录下行
       public void SKSO5UpdateTwapVolume(S05OrderVolumeData volumeData)
       {
           // The detail is converted and sent under a new sequence id. The return value is ignored
           // and nothing is logged.
           StServerUtilityV2.ReqSK_S05_UptTWAPOrderVolumeDetail(volumeData.ToMarketDllOrderVolumeDetail(),
                                                                                         SequenceManager.Instance.NextSkId);    
       }
       /// <summary>
       /// Retries a two-way strategy operation up to five times, stopping at the first result of 0.
       /// The calling thread is blocked for the whole time, including every wait between attempts.
       /// </summary>
       private void TrySK07OpererateComborder(string suanfaName, string szNode, object paraObj, int seqId, SKOperationType pOptType, TTORATstpDirectionType direction = TTORATstpDirectionType.TORA_TSTP_D_Buy)
       {
           // There is a short fixed pause before the first attempt.
           System.Threading.Thread.Sleep(20);
           // i counts down from 4 to 0, which gives exactly five attempts.
           for (int i = 4; i >= 0; i--)
           {
               // Every attempt passes the same seqId, so all five tries go out under one sequence
               // id. direction is Buy unless the caller passes another value.
               int ret = this.TrySK07OpererateComborderFunc(suanfaName, szNode, paraObj, seqId,
                                                                                       pOptType,
                                                                                       direction);
               // Attempt number from 1 to 5: i = 4 gives 1, and i = 0 gives 5.
               int curd = 5 - i;
               // Each attempt is logged with its number, the algorithm name, the operation and the
               // raw return code.
               string tip = string.Format("星途-尝试第{0}次{1}:{2}两融策略:[{3}]",curd,suanfaName, pOptType.ToString(),ret);
               TraceHelper.Default.Trade(tip);                                                
               // A zero ends the loop before the next pause. If the third attempt succeeds, the
               // sleeps add up to 20 + 100 + 200 = 320 ms.
               if (ret == 0)
                   break;
               // The wait grows by 100 ms per attempt: 100, 200, 300, 400 and 500 ms. It also runs
               // after the fifth failure, so a call that fails every time blocks for 20 + 1500 =
               // 1520 ms of sleep on top of the five calls.
               System.Threading.Thread.Sleep(100*(5-i));
           }
       }

       #endregion 私有成员
   }
}
