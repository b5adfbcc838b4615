/*
 * Sends create, run, pause, update, finish and delete operations for margin-account algorithmic
 * orders to the StServer gateway, after first announcing each operation to the rest of the
 * application. S07OperateCombOrder fixes one sequence id and writes it and the gateway node onto
 * the order. It then publishes an event and returns early for queries. Otherwise it fills any
 * blank investor, user, account and shareholder fields from the logged-in credit session. Finally
 * it picks one StServerUtility request by algorithm name and operation type. The caller's order
 * object is changed in place. For the POV, TWAP, TWAP+, VWAP and Iceberg branches, a failed send
 * is passed on to TrySK07OpererateComborder.
 */
using System;
using System.Security;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Common4;

using Telrezo.StServer;
using Jallazo.Common.Constants;
using Jallazo.Common.Constants.Enums.DataDictionary;
using Jallazo.Logger;

namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// 星途的客户端适配器接口
    /// </summary>
    internal partial class StServerApiAdapter : IDisposable
    {

        /// <summary>
        /// 星途的服务器事件处理对象
        /// </summary>
        private StServerEventHandler skywayHandler;
       
		#region 第7层算法

		/// <summary>
        /// 对7层组合单（算法单）作出操作
		/// </summary>
		/// <param name="pOrder">组合单类型</param>
		/// <param name="pOptType">创建、删除、暂停、执行等</param>
		public void S07OperateCombOrder(S05CombOrderData pOrder, SKOperationType pOptType)
		{
			// The default request id for this call. The same id goes on the published event, on
			// every gateway request below and on each TrySK07OpererateComborder call, so replies
			// and events can be matched to this operation.
			int nSkIDa = SequenceManager.Instance.NextSkId;

			// pOrder.szNode 需要特别赋值为：当前网关的节点名称
            pOrder.szNode = skywayHandler.CurSkCrtNodeTx;

			// A caller-supplied id is kept only for CreateAndRunOrder, and only when it is
			// positive. For example, seqenceId 15 with CreateAndRunOrder keeps 15. A seqenceId of
			// 0, or any other operation such as RunCombOrder with 15, uses the freshly drawn id
			// instead.
			if (pOptType == SKOperationType.CreateAndRunOrder && pOrder.seqenceId > 0)
			{
				// The fresh id drawn above is dropped in this case.
				nSkIDa = pOrder.seqenceId;
			}

			// Writing the id back means the order object, the event and the request all carry the
			// same sequence id.
			pOrder.seqenceId = nSkIDa;

			// 发布S07快照请求
			var skResponse = new ManageSkS07Response(AppWorkingFlowType.SkSendS07CombOrder);
			// The event is built and sent before any gateway request is made, so its data reflects
			// the order before the blank identity fields below are filled in.
			skResponse.OprtSequenceId = nSkIDa;
			skResponse.mOrderData    = pOrder;
			skResponse.OprtType      = pOptType;
			// This is set to true up front, not from a gateway return code, because no request has
			// been sent yet when the event goes out.
			skResponse.OprtSuccess   = true;
			// Listeners get the same order instance this method keeps changing, so later field
			// fills are made on that object.
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.XtraSendS07CombOrder, skResponse);

			// A query only publishes the event. It does not fill defaults, look up accounts or
			// call the gateway.
			if (pOptType == SKOperationType.QryOrder)
				return;


            #region 统一数据
            //投资者ID
            var investorId = Global.LoginedCreditInvestorID;

            //股东账户 获取信用股东账户
            var shareholderid = LoginAccountManager.Default.GetStockShareholder(AppAssetType.Credit, Global.LoginedCreditInvestorID,
                (ToraExchangeType)pOrder.iExchangeID);

            if (pOptType == SKOperationType.QryOrder)
                return;


            //客户资产账户
            var curCreditAccountId = string.Empty;

            // If no credit asset is found, the account id stays an empty string. In that case a
            // blank pOrder.AccountID is set to empty rather than left null.
            var curCreditAsset = new Jallazo.Cache.Mvp.XtraMyAssetModel().GetCreditAsset();

            // This null check is what lets a missing credit asset flow through without an
            // exception.
            if (curCreditAsset != null)
                curCreditAccountId = curCreditAsset.AccountID;

            // Each identity field is filled only when it is null or empty, so values set by the
            // caller win. The shareholder value was looked up for the exchange given by
            // pOrder.iExchangeID, cast to ToraExchangeType.
            if (string.IsNullOrEmpty(pOrder.InvestorID))
                pOrder.InvestorID = investorId;

            // The user id falls back to the same logged-in credit investor id as InvestorID, not
            // to a separate user value.
            if (string.IsNullOrEmpty(pOrder.UserID))
                pOrder.UserID = investorId;

            // This fallback comes from the credit asset found above, which may be an empty string.
            if (string.IsNullOrEmpty(pOrder.AccountID))
                pOrder.AccountID = curCreditAccountId;

            // These defaults are written before the algorithm switch, so they are applied even
            // when the algorithm name matches no branch.
            if (string.IsNullOrEmpty(pOrder.ShareHolderID))
                pOrder.ShareHolderID = shareholderid; 

            #endregion

			// The algorithm name selects the branch by exact, case-sensitive string match. For
			// example, "pov" matches no case and sends nothing.
			string s07 = pOrder.SuanFaMing;

			// Each branch converts pOrder into its own request struct, then switches on the
			// operation. Create and update send the whole struct, while run, pause, finish and
			// delete send only szCombOrderID.
			switch (s07)
			{
				//两融TPOV算法
				case "POV":
                {
					// The struct is built for every operation, even those that only use its
					// szNode. The node passed to the gateway is the struct's szNode, while the
					// retry call is given pOrder.szNode.
					var skS223TPOVOrder = pOrder.ToS223TPOVStruct();

                    switch (pOptType)
                    {
                        // CreateAndRunOrder sends the full TPOV struct in one request that both
                        // adds and starts the strategy.
                        case SKOperationType.CreateAndRunOrder:
							{
								// The return code is compared with SK_SEND_SUCCESS. Any other
								// value counts as a failed send and is included in the log text.
								var iRet = StServerUtility.ReqSK_S23_AddAndRunTPOVOrder(skS223TPOVOrder.szNode,
									skS223TPOVOrder, nSkIDa);

                                // On failure the trace text includes the numeric return code, for
                                // example "[…失败:[-1]]" when iRet is -1.
                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送创建并运行两融TPOV策略成功"
                                    : string.Format("星途-发送创建并运行两融TPOV策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                // On a non-success code, the algorithm name, node, struct, id and
                                // operation are passed to TrySK07OpererateComborder with a Buy
                                // direction. A successful send does not call it.
                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS223TPOVOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.DeleteCombOrder:
							{
								// Delete identifies the strategy only by pOrder.szCombOrderID, so
								// that field must already hold the server-side order id.
								var iRet = StServerUtility.ReqSK_S23_DelTPOVOrder(skS223TPOVOrder.szNode,
									pOrder.szCombOrderID, nSkIDa);

                                // This overload logs a success or failure flag with a fixed text,
                                // not the return code.
                                TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 删除S13 TPOV策略");

								if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    string.Format("星途-发送删除两融TPOV策略失败:[{0}]", iRet);

                                // A failed delete is passed on the same way as the other TPOV
                                // operations.
                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS223TPOVOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.RunCombOrder:
							{
								// Run, like delete, pause and finish, sends only the combination
								// order id and not the struct.
								var iRet = StServerUtility.ReqSK_S23_RunTPOVOrder(skS223TPOVOrder.szNode,
									pOrder.szCombOrderID, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送执行两融TPOV策略成功"
                                    : string.Format("星途-发送执行两融TPOV策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS223TPOVOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.StopCombOrder:
							{
								// Pause uses StopCombOrder, which is a separate operation from
								// FinishCombOrder below.
								var iRet = StServerUtility.ReqSK_S23_StopTPOVOrder(skS223TPOVOrder.szNode,
									pOrder.szCombOrderID, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送暂停两融TPOV策略成功"
                                    : string.Format("星途-发送暂停两融TPOV策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS223TPOVOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.UpdateCombOrder:
							{
								// Update sends the whole converted struct again, so every field
								// converted from pOrder is sent, not just the changed ones.
								var iRet = StServerUtility.ReqSK_S23_UptTPOVOrder(skS223TPOVOrder.szNode,
									skS223TPOVOrder, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送更新两融TPOV策略成功"
                                    : string.Format("星途-发送更新两融TPOV策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                 if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS223TPOVOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.FinishCombOrder:
							{
								// FinishCombOrder maps to the End request, which is different from
								// the Stop request used for pausing.
								var iRet = StServerUtility.ReqSK_S23_EndTPOVOrder(skS223TPOVOrder.szNode,
									pOrder.szCombOrderID, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送停止两融TPOV策略成功"
                                    : string.Format("星途-发送停止两融TPOV策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS223TPOVOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);
							}
                            break;
                        // Any other operation type sends nothing for TPOV. QryOrder cannot get
                        // this far because it returned earlier.
                        default:
                            break;
                    }
                    break;
                }

				//两融TPOVVA算法
				case "POVVA":
				{
					// POVVA uses the S07 request family, which takes no node argument. Failures
					// are only logged and are not passed to TrySK07OpererateComborder.
					var skS07TPOVVASfOrder = pOrder.ToTPOVVAStruct();
					
					// This switch has no FinishCombOrder case and no default, so finish, and any
					// other operation, sends nothing for POVVA.
					switch (pOptType)
					{
						case SKOperationType.CreateAndRunOrder:
						{
							// Create sends the whole converted struct, together with the sequence
							// id.
							var iRet = StServerUtility.ReqSK_S07_AddTPOVVAOrder(skS07TPOVVASfOrder, nSkIDa);
							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 创建S07 TPOV策略");
							break;
						}

						case SKOperationType.DeleteCombOrder:
						{
							// Delete needs only the combination order id, because S07 requests
							// carry no node.
							var iRet = StServerUtility.ReqSK_S07_DelTPOVVAOrder(pOrder.szCombOrderID, nSkIDa);
							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 删除S07 TPOV策略");
							break;
						}

						case SKOperationType.RunCombOrder:
						{
							// Run needs only the combination order id, as delete does.
							var iRet = StServerUtility.ReqSK_S07_RunTPOVVAOrder(pOrder.szCombOrderID, nSkIDa);
							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 执行S07 TPOV策略");
							break;
						}

						case SKOperationType.StopCombOrder:
						{
							// Pause maps to the S07 Stop request.
							var iRet = StServerUtility.ReqSK_S07_StopTPOVVAOrder(pOrder.szCombOrderID, nSkIDa);
							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 暂停S07 TPOV策略");
							break;
						}

						case SKOperationType.UpdateCombOrder:
                        {
							// Update sends the whole struct again, as create does.
							var iRet = StServerUtility.ReqSK_S07_UptTPOVVAOrder(skS07TPOVVASfOrder, nSkIDa);
							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 更新S07 TPOV策略");
							break;
						}
                    }

                    break;
                }

				//两融TWAP算法
				case "TWAP":
				{
					// Two-party TWAP uses the S31 request family with the struct's node, and
					// failed sends are passed on to TrySK07OpererateComborder.
					var skS3031TWAPOrder = pOrder.ToS3031TWAPStruct();

                    switch (pOptType)
                    {
                        case SKOperationType.CreateAndRunOrder:
							{
								// Create and run are combined into one request, as in the TPOV
								// branch.
								var iRet = StServerUtility.ReqSK_S31_AddAndRunTWAPOrder(skS3031TWAPOrder.szNode,
									skS3031TWAPOrder, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送创建并运行两融TWAP策略成功"
                                    : string.Format("星途-发送创建并运行两融TWAP策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS3031TWAPOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);
							}
                            break;
                        case SKOperationType.DeleteCombOrder:
							{
								// Delete is logged twice: first as a success flag with fixed text,
								// then as a formatted message that carries the return code on
								// failure.
								var iRet = StServerUtility.ReqSK_S31_DelTWAPOrder(skS3031TWAPOrder.szNode,
									pOrder.szCombOrderID, nSkIDa);

								TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 删除S14 TWAP策略");

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送创建两融TWAP策略成功"
                                    : string.Format("星途-发送创建两融TWAP策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS3031TWAPOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.RunCombOrder:
							{
								// Run sends the node and the combination order id.
								var iRet = StServerUtility.ReqSK_S31_RunTWAPOrder(skS3031TWAPOrder.szNode,
									pOrder.szCombOrderID, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送执行两融TWAP策略成功"
                                    : string.Format("星途-发送执行两融TWAP策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS3031TWAPOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.StopCombOrder:
							{
								// Pause maps to the S31 Stop request.
								var iRet = StServerUtility.ReqSK_S31_StopTWAPOrder(skS3031TWAPOrder.szNode,
									pOrder.szCombOrderID, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送暂停两融TWAP策略成功"
                                    : string.Format("星途-发送暂停两融TWAP策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS3031TWAPOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.UpdateCombOrder:
							{
								// Update sends the full struct again.
								var iRet = StServerUtility.ReqSK_S31_UptTWAPOrder(skS3031TWAPOrder.szNode,
									skS3031TWAPOrder, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送更新两融TWAP策略成功"
                                    : string.Format("星途-发送更新两融TWAP策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS3031TWAPOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.FinishCombOrder:
							{
								// Finish maps to the S31 End request.
								var iRet = StServerUtility.ReqSK_S31_EndTWAPOrder(skS3031TWAPOrder.szNode,
									pOrder.szCombOrderID, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送结束两融TWAP策略成功"
                                    : string.Format("星途-发送结束两融TWAP策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS3031TWAPOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        // Operations not listed here send nothing for TWAP.
                        default:
                            break;
                    }
                    break;
                }

				//两融TWAP+算法
				case "TWAP+":
				{
					// TWAP+ uses the S25 request family, converted through ToS245TWAPStruct, and
					// otherwise follows the same node, logging and retry pattern as TWAP.
					var skS245TWAPOrder = pOrder.ToS245TWAPStruct();

                    switch (pOptType)
                    {
                        case SKOperationType.CreateAndRunOrder:
							{
								// Create and run are combined into one request.
								var iRet = StServerUtility.ReqSK_S25_AddAndRunTWAPOrder(skS245TWAPOrder.szNode,
									skS245TWAPOrder, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送创建并运行两融TWAP+策略成功"
                                    : string.Format("星途-发送创建并运行两融TWAP+策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS245TWAPOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.DeleteCombOrder:
							{
								// Delete needs only the node and the combination order id.
								var iRet = StServerUtility.ReqSK_S25_DelTWAPOrder(skS245TWAPOrder.szNode,
									pOrder.szCombOrderID, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送创建两融TWAP策略成功"
                                    : string.Format("星途-发送创建两融TWAP+策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS245TWAPOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.RunCombOrder:
							{
								// Run needs only the node and the combination order id.
								var iRet = StServerUtility.ReqSK_S25_RunTWAPOrder(skS245TWAPOrder.szNode,
									pOrder.szCombOrderID, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送执行两融TWAP+策略成功"
                                    : string.Format("星途-发送执行两融TWAP+策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS245TWAPOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.StopCombOrder:
							{
								// Pause maps to the S25 Stop request.
								var iRet = StServerUtility.ReqSK_S25_StopTWAPOrder(skS245TWAPOrder.szNode,
                                    pOrder.szCombOrderID, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送暂停两融TWAP+策略成功"
                                    : string.Format("星途-发送暂停两融TWAP+策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS245TWAPOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.UpdateCombOrder:
							{
								// Update sends the full struct again.
								var iRet = StServerUtility.ReqSK_S25_UptTWAPOrder(skS245TWAPOrder.szNode,
									skS245TWAPOrder, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送更新两融TWAP+策略成功"
                                    : string.Format("星途-发送更新两融TWAP+策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS245TWAPOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.FinishCombOrder:
							{
								// Finish maps to the S25 End request.
								var iRet = StServerUtility.ReqSK_S25_EndTWAPOrder(skS245TWAPOrder.szNode,
									pOrder.szCombOrderID, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送结束两融TWAP策略成功"
                                    : string.Format("星途-发送结束两融TWAP策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS245TWAPOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);
							}
                            break;
                        default:
                            break;
                    }
                    break;
                }

				//新版普通TWAP算法
				case "TWAPPLUS":
				{
					// TWAPPLUS uses S07 requests with no node, and failures are only logged. With
					// no FinishCombOrder or default case, finish sends nothing.
					var iceStOrder = pOrder.ToTWAPPLUSStruct();

					switch (pOptType)
					{
						case SKOperationType.CreateAndRunOrder:
						{
							// Create sends the converted struct and the shared sequence id.
							var iRet = StServerUtility.ReqSK_S07_AddTWAPPLUSOrder(iceStOrder, nSkIDa);
							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 创建S05 TWAP策略");
							break;
						}

						case SKOperationType.DeleteCombOrder:
						{
							// Delete needs only the combination order id.
							var iRet = StServerUtility.ReqSK_S07_DelTWAPPLUSOrder(pOrder.szCombOrderID, nSkIDa);
							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 删除S05 TWAP策略");
							break;
						}

						case SKOperationType.RunCombOrder:
						{
							// Run needs only the combination order id.
							var iRet = StServerUtility.ReqSK_S07_RunTWAPPLUSOrder(pOrder.szCombOrderID, nSkIDa);
							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 执行S05 TWAP策略");
							break;
						}

						case SKOperationType.StopCombOrder:
						{
							// Pause maps to the S07 Stop request for TWAPPLUS.
							var iRet = StServerUtility.ReqSK_S07_StopTWAPPLUSOrder(pOrder.szCombOrderID, nSkIDa);
							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 停止S05 TWAP策略");
							break;
						}

						case SKOperationType.UpdateCombOrder:
						{
							// Update sends the whole struct again.
							var iRet = StServerUtility.ReqSK_S07_UptTWAPPLUSOrder(iceStOrder, nSkIDa);
							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 更新S05 TWAP策略");
							break;
						}
                    }
					break;
				}

				//两融VWAP算法
				case "VWAP":
                {
					// VWAP uses the S31 VWAP requests with the struct's node, and failed sends are
					// passed on to TrySK07OpererateComborder.
					var skS3031VWAPOrder = pOrder.ToS3031VWAPStruct();

                    switch (pOptType)
                    {
                        case SKOperationType.CreateAndRunOrder:
							{
								// Create and run are combined into one request.
								var iRet = StServerUtility.ReqSK_S31_AddAndRunVWAPOrder(skS3031VWAPOrder.szNode,
									skS3031VWAPOrder, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送创建并运行两融VWAP策略成功"
                                    : string.Format("星途-发送创建并运行两融VWAP策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS3031VWAPOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.DeleteCombOrder:
							{
								// Delete needs only the node and the combination order id.
								var iRet = StServerUtility.ReqSK_S31_DelVWAPOrder(skS3031VWAPOrder.szNode,
									pOrder.szCombOrderID, nSkIDa);
								
                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送删除两融VWAP策略成功"
                                    : string.Format("星途-发送删除两融VWAP策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS3031VWAPOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.RunCombOrder:
							{
								// Run needs only the node and the combination order id.
								var iRet = StServerUtility.ReqSK_S31_RunVWAPOrder(skS3031VWAPOrder.szNode,
									pOrder.szCombOrderID, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送执行两融VWAP策略成功"
                                    : string.Format("星途-发送执行两融VWAP策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS3031VWAPOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.StopCombOrder:
							{
								// Pause maps to the S31 Stop VWAP request.
								var iRet = StServerUtility.ReqSK_S31_StopVWAPOrder(skS3031VWAPOrder.szNode,
									pOrder.szCombOrderID, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送暂停两融VWAP策略成功"
                                    : string.Format("星途-发送暂停两融VWAP策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS3031VWAPOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.UpdateCombOrder:
							{
								// Update sends the full struct again.
								var iRet = StServerUtility.ReqSK_S31_UptVWAPOrder(skS3031VWAPOrder.szNode,
									skS3031VWAPOrder, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送更新两融VWAP策略成功"
                                    : string.Format("星途-发送更新两融VWAP策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS3031VWAPOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        // Unlike the other branches, FinishCombOrder shares its body with default.
                        // Any operation not matched above, for example a value outside the listed
                        // ones, sends an End request here.
                        case SKOperationType.FinishCombOrder:
                        default:
							{
								// The End request needs only the node and the combination order
								// id.
								var iRet = StServerUtility.ReqSK_S31_EndVWAPOrder(skS3031VWAPOrder.szNode,
									pOrder.szCombOrderID, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送结束两融VWAP策略成功"
                                    : string.Format("星途-发送结束两融VWAP策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS3031VWAPOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                    }
                    break;
                }

				//新版大宗VWAP算法
				case "VWAPPLUS":
				{
					// VWAPPLUS uses S07 requests with no node, and failures are only logged. With
					// no FinishCombOrder or default case, finish sends nothing.
					var iceStOrder = pOrder.ToVWAPPLUSStruct();

					switch (pOptType)
					{
						case SKOperationType.CreateAndRunOrder:
						{
							// Create sends the converted struct and the shared sequence id.
							var iRet = StServerUtility.ReqSK_S07_AddVWAPPLUSOrder(iceStOrder, nSkIDa);
							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 创建S07 VWAP策略");
							break;
						}

						case SKOperationType.DeleteCombOrder:
						{
							// Delete needs only the combination order id.
							var iRet = StServerUtility.ReqSK_S07_DelVWAPPLUSOrder(pOrder.szCombOrderID, nSkIDa);
							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 删除S07 VWAP策略");
							break;
						}

						case SKOperationType.RunCombOrder:
						{
							// Run needs only the combination order id.
							var iRet = StServerUtility.ReqSK_S07_RunVWAPPLUSOrder(pOrder.szCombOrderID, nSkIDa);
							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 执行S07 VWAP策略");
							break;
						}

						case SKOperationType.StopCombOrder:
						{
							// Pause maps to the S07 Stop request for VWAPPLUS.
							var iRet = StServerUtility.ReqSK_S07_StopVWAPPLUSOrder(pOrder.szCombOrderID, nSkIDa);
							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 停止S07 VWAP策略");
							break;
						}

						case SKOperationType.UpdateCombOrder:
						{
							// Update sends the whole struct again.
							var iRet = StServerUtility.ReqSK_S07_UptVWAPPLUSOrder(iceStOrder, nSkIDa);
							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 更新S07 VWAP策略");
							break;
						}
                    }
					break;
				}

				//旧版普通TWAP算法
				case "新TWAP":
				{
					// The "新TWAP" name selects the S23 TWAP requests with the struct's node. This
					// branch handles FinishCombOrder, but failures are only logged and are not
					// passed to TrySK07OpererateComborder.
					var iceStOrder = pOrder.ToS223TWAPStruct();

					switch (pOptType)
					{
						case SKOperationType.CreateAndRunOrder:
						{
							// Create and run are combined into one request.
							var iRet = StServerUtility.ReqSK_S23_AddAndRunTWAPOrder(iceStOrder.szNode, 
                                iceStOrder, nSkIDa);

							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 创建S14 TWAP策略");
							break;
						}

						case SKOperationType.DeleteCombOrder:
						{
							// Delete needs only the node and the combination order id.
							var iRet = StServerUtility.ReqSK_S23_DelTWAPOrder(iceStOrder.szNode, pOrder.szCombOrderID, nSkIDa);
							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 删除S14 TWAP策略");
							break;
						}

						case SKOperationType.RunCombOrder:
						{
							// Run needs only the node and the combination order id.
							var iRet = StServerUtility.ReqSK_S23_RunTWAPOrder(iceStOrder.szNode, pOrder.szCombOrderID, nSkIDa);
							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 执行S14 TWAP策略");
							break;
						}

						case SKOperationType.StopCombOrder:
						{
							// Pause maps to the S23 Stop TWAP request.
							var iRet = StServerUtility.ReqSK_S23_StopTWAPOrder(iceStOrder.szNode, pOrder.szCombOrderID, nSkIDa);
							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 停止S14 TWAP策略");
							break;
						}

						case SKOperationType.UpdateCombOrder:
						{
							// Update sends the full struct again.
							var iRet = StServerUtility.ReqSK_S23_UptTWAPOrder(iceStOrder.szNode, iceStOrder, nSkIDa);
							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 更新S14 TWAP策略");
							break;
						}

						case SKOperationType.FinishCombOrder:
						{
							// Finish maps to the S23 End TWAP request.
							var iRet = StServerUtility.ReqSK_S23_EndTWAPOrder(iceStOrder.szNode, pOrder.szCombOrderID, nSkIDa);
							TraceHelper.Default.Trade(iRet == StSendOrderRetCode.SK_SEND_SUCCESS, "星途 - 结束S14 TWAP策略");
							break;
						}
                    }
					break;
				}

				//两融Iceberg算法
				case "Iceberg":
                {
					// Iceberg uses the S23 ICE requests with the struct's node, and failed sends
					// are passed on to TrySK07OpererateComborder with a Buy direction.
					var skS223ICEOrder = pOrder.ToIce223Struct();

                    switch (pOptType)
                    {
                        case SKOperationType.CreateAndRunOrder:
							{
								// Create and run are combined into one request.
								var iRet = StServerUtility.ReqSK_S23_AddAndRunICEOrder(skS223ICEOrder.szNode,
									skS223ICEOrder, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送创建并运行两融ICE策略成功"
                                    : string.Format("星途-发送创建并运行两融ICE策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS223ICEOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.DeleteCombOrder:
							{
								// Delete needs only the node and the combination order id.
								var iRet = StServerUtility.ReqSK_S23_DelICEOrder(skS223ICEOrder.szNode,
									pOrder.szCombOrderID, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送删除两融ICE策略成功"
                                    : string.Format("星途-发送删除两融ICE策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS223ICEOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.RunCombOrder:
							{
								// Run needs only the node and the combination order id.
								var iRet = StServerUtility.ReqSK_S23_RunICEOrder(skS223ICEOrder.szNode,
									pOrder.szCombOrderID, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送执行两融ICE策略成功"
                                    : string.Format("星途-发送执行两融ICE策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS223ICEOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.StopCombOrder:
							{
								// Pause maps to the S23 Stop ICE request.
								var iRet = StServerUtility.ReqSK_S23_StopICEOrder(skS223ICEOrder.szNode,
									pOrder.szCombOrderID, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送暂停两融ICE策略成功"
                                    : string.Format("星途-发送暂停两融ICE策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS223ICEOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.UpdateCombOrder:
							{
								// Update goes through ReqSK_S23_UptICEPOrder and sends the whole
								// struct.
								var iRet = StServerUtility.ReqSK_S23_UptICEPOrder(skS223ICEOrder.szNode,
									skS223ICEOrder, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送更新两融ICE策略成功"
                                    : string.Format("星途-发送更新两融ICE策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS223ICEOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
                            break;
                        case SKOperationType.FinishCombOrder:
							{
								// Finish maps to the S23 End ICE request.
								var iRet = StServerUtility.ReqSK_S23_EndICEOrder(skS223ICEOrder.szNode,
									 pOrder.szCombOrderID, nSkIDa);

                                var strMessage = iRet == StSendOrderRetCode.SK_SEND_SUCCESS ? "星途-发送结束两融ICE策略成功"
                                    : string.Format("星途-发送结束两融ICE策略失败:[{0}]", iRet);

                                TraceHelper.Default.Trade(strMessage);

                                if (iRet != StSendOrderRetCode.SK_SEND_SUCCESS)
                                    TrySK07OpererateComborder(pOrder.SuanFaMing, pOrder.szNode, skS223ICEOrder, nSkIDa,
                                        pOptType, TTORATstpDirectionType.Buy);

							}
							break;

                        // Operations not listed here send nothing for Iceberg.
                        default:
                            break;
                    }
                    break;
                }

				// A null or unrecognised algorithm name sends no gateway request. The event has
				// still been published, and the blank identity fields of pOrder have still been
				// filled.
				case null:
					//未知算法
                default:
					break;
			}
		}
		#endregion
	}

}
