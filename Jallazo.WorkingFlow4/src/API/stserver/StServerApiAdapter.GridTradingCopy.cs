/*
 * Sends grid-trading, position-management and auto-debt strategy operations to the strategy server
 * for stock and credit accounts. Each public method fills empty identifiers on the order from the
 * logged-in session and cached asset data, and takes a sequence id from SequenceManager. It sets
 * the order's node from skywayHandler: the credit node for credit operations and the stock node
 * for stock ones. Most of them then raise a working-flow event marked successful and switch on
 * SKOperationType to issue one request through StServerUtility. For some paths, a nonzero return
 * code passes the order to a private retry helper that repeats the same request with the same
 * sequence id.
 */
using Newtonsoft.Json.Linq;
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.API.stserver;
using JallazoCommon.Utility;
using System;

namespace Jallazo.WorkingFlow4.API.stserver
{
	internal partial class StServerApiAdapter : IDisposable
	{
		/// <summary>
		/// Supplies the current transmit node names: CurSkCrtNodeTx for credit-account requests and
		/// CurSkStkNodeTx for stock-account requests. Every request below is routed to the node
		/// stored in orderData.szNode.
		/// </summary>
		private StServerEventHandler skywayHandler;
		/// <summary>
		/// Applies one operation to a credit position-management strategy. It first raises the
		/// dashboard response event, then sends the request unless the operation is Hide.
		/// </summary>
		public void SkS12OperateCreditPosManOrders(S12PosManData orderData, SKOperationType operationType)
		{
			int num = 0;
			// An Add whose order already carries a positive seqId keeps that id, so a re-sent add
			// reuses its sequence. Every other case draws a fresh id. For example, Add with seqId
			// 37 uses 37, while Update with seqId 37 gets the next id from SequenceManager.
			bool flag = operationType == SKOperationType.Add && orderData.seqId > 0;
			if (flag)
			{
				num = orderData.seqId;
			}
			else
			{
				num = SequenceManager.Instance.NextSkId;
			}
			orderData.szNode = this.skywayHandler.CurSkCrtNodeTx;
			// The shareholder is looked up for the logged-in credit investor and the order's
			// exchange, before and regardless of any investor id already on the order.
			string stockShareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CreditAccount, Global.LoginedCreditInvestorID, orderData.cExchangeID);
			string text = "";
			// Without a credit asset the account id stays an empty string. That is what an empty
			// szAccountID is then set to.
			AppCreditTradingAccountData creditAsset = new XtraMyAssetModel().GetCreditAsset();
			bool flag2 = creditAsset != null;
			if (flag2)
			{
				text = creditAsset.AccountID;
			}
			// Each default below fills only an empty field, so values the caller supplied are
			// kept.
			bool flag3 = string.IsNullOrEmpty(orderData.szInvestorID);
			if (flag3)
			{
				orderData.szInvestorID = Global.LoginedCreditInvestorID;
			}
			bool flag4 = string.IsNullOrEmpty(orderData.szUserID);
			if (flag4)
			{
				orderData.szUserID = Global.LoginedCreditUserIdAll;
			}
			bool flag5 = string.IsNullOrEmpty(orderData.szAccountID);
			if (flag5)
			{
				orderData.szAccountID = text;
			}
			bool flag6 = string.IsNullOrEmpty(orderData.szShareholderID);
			if (flag6)
			{
				orderData.szShareholderID = stockShareholder;
			}
			// The event is raised before any request is sent, always with OprtSuccess true and
			// status Change. A later request failure shows up only in the trade trace log.
			ManageSkS12Response manageSkS12Response = new ManageSkS12Response(AppWorkingFlowType.SkS12DashboardOperateCreditPosManResponse);
			manageSkS12Response.OprtSequenceId = num;
			manageSkS12Response.CreditPosMan = orderData;
			manageSkS12Response.CreditPosMan.cStatus = SKPosManOrder_Status.Change;
			manageSkS12Response.OprtType = operationType;
			manageSkS12Response.OprtSuccess = true;
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.SkS12DashboardOperateCreditPosManResponse, manageSkS12Response);
			// Hide stops after the event and sends nothing to the server.
			bool flag7 = operationType == SKOperationType.Hide;
			if (!flag7)
			{
				int num2 = -1;
				string text2 = string.Empty;
				SKOperationType skoperationType = operationType;
				SKOperationType skoperationType2 = skoperationType;
				// Operation values without a case here send nothing after the event.
				switch (skoperationType2)
				{
				case SKOperationType.Add:
					// IsNormal picks between the two strategy families: the S12 requests for
					// normal orders and the S27 requests otherwise. Add and Update send the
					// converted strategy (ToSkPosMan or ToSkPosMan2).
					bool flag8 = orderData.IsNormal();
					if (flag8)
					{
						num2 = StServerUtility.ReqSK_S12_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan(), num);
						// A return of 0 means the send succeeded. Any other code is written into
						// the failure text for the trace log.
						text2 = ((num2 == 0) ? "星途-发送创建并运行两融普通仓位管理策略成功" : string.Format("星途-发送创建并运行两融普通仓位管理策略失败:[{0}]", num2));
					}
					else
					{
						num2 = StServerUtility.ReqSK_S27_AddAndRunPosMan(orderData.szNode, orderData.ToSkPosMan2(), num);
						text2 = ((num2 == 0) ? "星途-发送创建并运行两融开盘仓位管理策略成功" : string.Format("星途-发送创建并运行两融开盘仓位管理策略失败:[{0}]", num2));
					}
					TraceHelper.Default.Trade(text2);
					// On a nonzero code the order goes to TrySkS12OperateCreditPosManOrders with
					// the same operation and sequence id used for this attempt.
					bool flag9 = num2 != 0;
					if (flag9)
					{
						this.TrySkS12OperateCreditPosManOrders(orderData, operationType, num);
					}
					break;
				case SKOperationType.Update:
					bool flag10 = orderData.IsNormal();
					if (flag10)
					{
						num2 = StServerUtility.ReqSK_S12_UptPosMan(orderData.szNode, orderData.ToSkPosMan(), num);
						text2 = ((num2 == 0) ? "星途-发送更新两融普通仓位管理策略成功" : string.Format("星途-发送更新两融普通仓位管理策略失败:[{0}]", num2));
					}
					else
					{
						num2 = StServerUtility.ReqSK_S27_UptPosMan(orderData.szNode, orderData.ToSkPosMan2(), num);
						text2 = ((num2 == 0) ? "星途-发送更新两融开盘仓位管理策略成功" : string.Format("星途-发送更新两融开盘仓位管理策略失败:[{0}]", num2));
					}
					TraceHelper.Default.Trade(text2);
					bool flag11 = num2 != 0;
					if (flag11)
					{
						this.TrySkS12OperateCreditPosManOrders(orderData, operationType, num);
					}
					break;
				// Start, Del and Stop identify the strategy only by PrmKey, so PrmKey must already
				// hold the key of an existing strategy.
				case SKOperationType.Start:
					bool flag12 = orderData.IsNormal();
					if (flag12)
					{
						num2 = StServerUtility.ReqSK_S12_RunPosMan(orderData.szNode, orderData.PrmKey, num);
						text2 = ((num2 == 0) ? "星途-发送执行两融普通仓位管理策略成功" : string.Format("星途-发送执行两融普通仓位管理策略失败:[{0}]", num2));
					}
					else
					{
						num2 = StServerUtility.ReqSK_S27_RunPosMan(orderData.szNode, orderData.PrmKey, num);
						text2 = ((num2 == 0) ? "星途-发送执行两融开盘仓位管理策略成功" : string.Format("星途-发送执行两融开盘仓位管理策略失败:[{0}]", num2));
					}
					TraceHelper.Default.Trade(text2);
					bool flag13 = num2 != 0;
					if (flag13)
					{
						this.TrySkS12OperateCreditPosManOrders(orderData, operationType, num);
					}
					break;
				case SKOperationType.Del:
					bool flag14 = orderData.IsNormal();
					if (flag14)
					{
						num2 = StServerUtility.ReqSK_S12_DelPosMan(orderData.szNode, orderData.PrmKey, num);
						text2 = ((num2 == 0) ? "星途-发送删除两融普通仓位管理策略成功" : string.Format("星途-发送删除两融普通仓位管理策略失败:[{0}]", num2));
					}
					else
					{
						num2 = StServerUtility.ReqSK_S27_DelPosMan(orderData.szNode, orderData.PrmKey, num);
						text2 = ((num2 == 0) ? "星途-发送删除两融开盘仓位管理策略成功" : string.Format("星途-发送删除两融开盘仓位管理策略失败:[{0}]", num2));
					}
					TraceHelper.Default.Trade(text2);
					bool flag15 = num2 != 0;
					if (flag15)
					{
						this.TrySkS12OperateCreditPosManOrders(orderData, operationType, num);
					}
					break;
				case SKOperationType.Stop:
					bool flag16 = orderData.IsNormal();
					if (flag16)
					{
						num2 = StServerUtility.ReqSK_S12_StopPosMan(orderData.szNode, orderData.PrmKey, num);
						text2 = ((num2 == 0) ? "星途-发送停止现货普通仓位管理策略成功" : string.Format("星途-发送停止现货普通仓位管理策略失败:[{0}]", num2));
					}
					else
					{
						num2 = StServerUtility.ReqSK_S27_StopPosMan(orderData.szNode, orderData.PrmKey, num);
						text2 = ((num2 == 0) ? "星途-发送停止现货开盘仓位管理策略成功" : string.Format("星途-发送停止现货开盘仓位管理策略失败:[{0}]", num2));
					}
					TraceHelper.Default.Trade(text2);
					bool flag17 = num2 != 0;
					if (flag17)
					{
						this.TrySkS12OperateCreditPosManOrders(orderData, operationType, num);
					}
					break;
				}
			}
		}
		/// <summary>
		/// Retries a failed stock grid-trade request with the caller's sequence id. It blocks the
		/// calling thread for every pause.
		/// </summary>
		private void TrySkS15GTStockGridTradeOrders(stGridTrade orderData, SKOperationType operationType, int seqId)
		{
			// A 20 ms pause comes before the first retry.
			System.Threading.Thread.Sleep(20);
			// With i counting down from 4 to 0 there are at most five attempts. The attempt number
			// 5 - i runs from 1 to 5 in the log text.
			for (int i = 4; i >= 0; i--)
			{
				int num = this.TrySkS15GTStockGridTradeOrdersFunc(orderData, operationType, seqId);
				int num2 = 5 - i;
				string arg = string.Format("星途-尝试第{2}次:{0}现货网格交易策略:[{1}]", operationType.ToString(), num, num2);
				TraceHelper.Default.Trade(arg);
				bool flag = num == 0;
				if (flag)
				{
					break;
				}
				// Back-off grows linearly after each failed attempt: 100, 200, 300, 400, then 500
				// ms. The last 500 ms pause also happens after the fifth failure, so five failures
				// sleep 20 + 1500 = 1520 ms in total.
				System.Threading.Thread.Sleep(100 * (5 - i));
			}
		}
		/// <summary>
		/// Sends one stock grid-trade request for the operation, logs the outcome and returns the
		/// server code.
		/// </summary>
		private int TrySkS15GTStockGridTradeOrdersFunc(stGridTrade orderData, SKOperationType operationType, int seqId)
		{
			int num = 0;
			// An operation with no case leaves num at 0. The retry loop reads that as success and
			// stops after one pass without sending anything.
			switch (operationType)
			{
			case SKOperationType.Add:
				// Add and Update send the whole stGridTrade. Start, Del, End and Stop send only
				// szCondOrderID.
				num = StServerUtility.ReqSK_S15_AddGridTrade(orderData.szNode, orderData, seqId);
				{
					string arg = (num == 0) ? "星途-发送创建现货网格交易策略成功" : string.Format("星途-发送创建现货网格交易策略失败:[{0}]", num);
					TraceHelper.Default.Trade(arg);
				}
				break;
			case SKOperationType.Start:
				num = StServerUtility.ReqSK_S15_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
				{
					string arg = (num == 0) ? "星途-发送执行现货网格交易策略成功" : string.Format("星途-发送执行现货网格交易策略失败:[{0}]", num);
					TraceHelper.Default.Trade(arg);
				}
				break;
			case SKOperationType.Del:
				num = StServerUtility.ReqSK_S15_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
				{
					string arg = (num == 0) ? "星途-发送删除现货网格交易策略成功" : string.Format("星途-发送删除现货网格交易策略失败:[{0}]", num);
					TraceHelper.Default.Trade(arg);
				}
				break;
			case SKOperationType.End:
				num = StServerUtility.ReqSK_S15_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
				{
					string arg = (num == 0) ? "星途-发送结束现货网格交易策略成功" : string.Format("星途-发送结束现货网格交易策略失败:[{0}]", num);
					TraceHelper.Default.Trade(arg);
				}
				break;
			case SKOperationType.Stop:
				num = StServerUtility.ReqSK_S15_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
				{
					string arg = (num == 0) ? "星途-发送停止现货网格交易策略成功" : string.Format("星途-发送停止现货网格交易策略失败:[{0}]", num);
					TraceHelper.Default.Trade(arg);
				}
				break;
			case SKOperationType.Update:
				num = StServerUtility.ReqSK_S15_UptGridTrade(orderData.szNode, orderData, seqId);
				{
					string arg = (num == 0) ? "星途-发送更新现货网格交易策略成功" : string.Format("星途-发送更新现货网格交易策略失败:[{0}]", num);
					TraceHelper.Default.Trade(arg);
				}
				break;
			}
			return num;
		}
		/// <summary>
		/// Applies an operation to a stock grid-trade strategy. It completes the order's
		/// identifiers, raises the event, makes one attempt, and falls back to the retry helper on
		/// failure.
		/// </summary>
		public void SkS15GTStockGridTradeOrders(stGridTrade orderData, SKOperationType operationType)
		{
			bool flag = string.IsNullOrEmpty(orderData.szInvestorID);
			if (flag)
			{
				orderData.szInvestorID = Global.LoginedStockInvestorID;
			}
			// The user id is always replaced with the investor id. The stock-session user id is
			// used only when the investor id is still empty, i.e. when
			// Global.LoginedStockInvestorID was empty too.
			orderData.szUserID = orderData.szInvestorID;
			bool flag2 = string.IsNullOrEmpty(orderData.szUserID);
			if (flag2)
			{
				orderData.szUserID = Global.LoginedStockUserIdAll;
			}
			bool flag3 = string.IsNullOrEmpty(orderData.szAccountID);
			if (flag3)
			{
				// The account id comes from the asset data matching the order's investor. If no
				// such asset exists, the field stays empty.
				AppAssetData toraAssetDataByInverstroID = new XtraMyAssetModel().GetToraAssetDataByInverstroID(orderData.szInvestorID);
				bool flag4 = toraAssetDataByInverstroID != null;
				if (flag4)
				{
					orderData.szAccountID = toraAssetDataByInverstroID.AccountId;
				}
			}
			bool flag5 = string.IsNullOrEmpty(orderData.szShareholderID);
			if (flag5)
			{
				// cExchangeID is cast to ToraExchangeType for the lookup. Unlike the credit paths,
				// this uses the order's own investor id.
				orderData.szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.StockAccount, orderData.szInvestorID, (ToraExchangeType)orderData.cExchangeID);
			}
			// Stock grid operations always take a fresh sequence id, unlike the Add case of the
			// position-management method.
			int num = SequenceManager.Instance.NextSkId;
			orderData.szNode = this.skywayHandler.CurSkStkNodeTx;
			ManageSkS15Response manageSkS15Response = new ManageSkS15Response(AppWorkingFlowType.StockSkS15GTStockGridTradeOrders);
			manageSkS15Response.OprtSequenceId = num;
			// The event carries a BelsaRioRecordData built from the completed order, stamped with
			// the new sequence id and status character 'D'. It is raised before the request, with
			// OprtSuccess true.
			manageSkS15Response.mOrderData = new BelsaRioRecordData(orderData);
			manageSkS15Response.mOrderData.SeqId = num;
			manageSkS15Response.mOrderData.cStatus = 'D';
			manageSkS15Response.OprtType = operationType;
			manageSkS15Response.OprtSuccess = true;
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockSkS15GTStockGridTradeOrders, manageSkS15Response);
			SKOperationType skoperationType = operationType;
			SKOperationType skoperationType2 = skoperationType;
			switch (skoperationType2)
			{
			case SKOperationType.Add:
			{
				// A failure here leads to up to five more sends through the retry helper, so at
				// most six requests go out with the same sequence id.
				int num2 = StServerUtility.ReqSK_S15_AddGridTrade(orderData.szNode, orderData, num);
				string arg = (num2 == 0) ? "星途-发送创建现货网格交易策略成功" : string.Format("星途-发送创建现货网格交易策略失败:[{0}]", num2);
				TraceHelper.Default.Trade(arg);
				bool flag6 = num2 != 0;
				if (flag6)
				{
					this.TrySkS15GTStockGridTradeOrders(orderData, operationType, num);
				}
				break;
			}
			case SKOperationType.Start:
			{
				int num3 = StServerUtility.ReqSK_S15_RunGridTrade(orderData.szNode, orderData.szCondOrderID, num);
				string arg = (num3 == 0) ? "星途-发送执行现货网格交易策略成功" : string.Format("星途-发送执行现货网格交易策略失败:[{0}]", num3);
				TraceHelper.Default.Trade(arg);
				bool flag7 = num3 != 0;
				if (flag7)
				{
					this.TrySkS15GTStockGridTradeOrders(orderData, operationType, num);
				}
				break;
			}
			case SKOperationType.Del:
			{
				int num4 = StServerUtility.ReqSK_S15_DelGridTrade(orderData.szNode, orderData.szCondOrderID, num);
				string arg = (num4 == 0) ? "星途-发送删除现货网格交易策略成功" : string.Format("星途-发送删除现货网格交易策略失败:[{0}]", num4);
				TraceHelper.Default.Trade(arg);
				bool flag8 = num4 != 0;
				if (flag8)
				{
					this.TrySkS15GTStockGridTradeOrders(orderData, operationType, num);
				}
				break;
			}
			case SKOperationType.End:
			{
				int num5 = StServerUtility.ReqSK_S15_EndGridTrade(orderData.szNode, orderData.szCondOrderID, num);
				string arg = (num5 == 0) ? "星途-发送结束现货网格交易策略成功" : string.Format("星途-发送结束现货网格交易策略失败:[{0}]", num5);
				TraceHelper.Default.Trade(arg);
				bool flag9 = num5 != 0;
				if (flag9)
				{
					this.TrySkS15GTStockGridTradeOrders(orderData, operationType, num);
				}
				break;
			}
			case SKOperationType.Stop:
			{
				int num6 = StServerUtility.ReqSK_S15_StopGridTrade(orderData.szNode, orderData.szCondOrderID, num);
				string arg = (num6 == 0) ? "星途-发送停止现货网格交易策略成功" : string.Format("星途-发送停止现货网格交易策略失败:[{0}]", num6);
				TraceHelper.Default.Trade(arg);
				bool flag10 = num6 != 0;
				if (flag10)
				{
					this.TrySkS15GTStockGridTradeOrders(orderData, operationType, num);
				}
				break;
			}
			case SKOperationType.Update:
			{
				int num7 = StServerUtility.ReqSK_S15_UptGridTrade(orderData.szNode, orderData, num);
				string arg = (num7 == 0) ? "星途-发送更新现货网格交易策略成功" : string.Format("星途-发送更新现货网格交易策略失败:[{0}]", num7);
				TraceHelper.Default.Trade(arg);
				bool flag11 = num7 != 0;
				if (flag11)
				{
					this.TrySkS15GTStockGridTradeOrders(orderData, operationType, num);
				}
				break;
			}
			}
		}
		/// <summary>
		/// Same retry schedule as the stock grid helper above (20 ms, then up to five attempts with
		/// 100–500 ms pauses), applied to stGridTrade2 requests on the S19 channel.
		/// </summary>
		private void TrySkS19GTStockGridTradeOrders(stGridTrade2 orderData, SKOperationType operationType, int seqId)
		{
			System.Threading.Thread.Sleep(20);
			for (int i = 4; i >= 0; i--)
			{
				int num = this.TrySkS19GTStockGridTradeOrdersFunc(orderData, operationType, seqId);
				int num2 = 5 - i;
				string arg = string.Format("星途-尝试第{2}次:{0}两融网格交易策略:[{1}]", operationType.ToString(), num, num2);
				TraceHelper.Default.Trade(arg);
				bool flag = num == 0;
				if (flag)
				{
					break;
				}
				System.Threading.Thread.Sleep(100 * (5 - i));
			}
		}
		/// <summary>
		/// Issues one S19 grid-trade request. Unhandled operations return 0, which ends the retry
		/// loop.
		/// </summary>
		private int TrySkS19GTStockGridTradeOrdersFunc(stGridTrade2 orderData, SKOperationType operationType, int seqId)
		{
			int num = 0;
			switch (operationType)
			{
			case SKOperationType.Add:
				// Add and Update pass the whole stGridTrade2. The other operations pass
				// szCondOrderID.
				num = StServerUtility.ReqSK_S19_AddGridTrade(orderData.szNode, orderData, seqId);
				{
					string arg = (num == 0) ? "星途-发送创建两融网格交易策略成功" : string.Format("星途-发送创建两融网格交易策略失败:[{0}]", num);
					TraceHelper.Default.Trade(arg);
				}
				break;
			case SKOperationType.Start:
				num = StServerUtility.ReqSK_S19_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
				{
					string arg = (num == 0) ? "星途-发送执行两融网格交易策略成功" : string.Format("星途-发送执行两融网格交易策略失败:[{0}]", num);
					TraceHelper.Default.Trade(arg);
				}
				break;
			case SKOperationType.Del:
				num = StServerUtility.ReqSK_S19_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
				{
					string arg = (num == 0) ? "星途-发送删除两融网格交易策略成功" : string.Format("星途-发送删除两融网格交易策略失败:[{0}]", num);
					TraceHelper.Default.Trade(arg);
				}
				break;
			case SKOperationType.End:
				num = StServerUtility.ReqSK_S19_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
				{
					string arg = (num == 0) ? "星途-发送结束两融网格交易策略成功" : string.Format("星途-发送结束两融网格交易策略失败:[{0}]", num);
					TraceHelper.Default.Trade(arg);
				}
				break;
			case SKOperationType.Stop:
				num = StServerUtility.ReqSK_S19_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
				{
					string arg = (num == 0) ? "星途-发送停止两融网格交易策略成功" : string.Format("星途-发送停止两融网格交易策略失败:[{0}]", num);
					TraceHelper.Default.Trade(arg);
				}
				break;
			case SKOperationType.Update:
				num = StServerUtility.ReqSK_S19_UptGridTrade(orderData.szNode, orderData, seqId);
				{
					string arg = (num == 0) ? "星途-发送更新两融网格交易策略成功" : string.Format("星途-发送更新两融网格交易策略失败:[{0}]", num);
					TraceHelper.Default.Trade(arg);
				}
				break;
			}
			return num;
		}
		/// <summary>
		/// Applies an operation to an stGridTrade2 grid strategy on the stock node, with the same
		/// first-attempt-then-retry flow as the S15 method.
		/// </summary>
		public void SkS19GTStockGridTradeOrders(stGridTrade2 orderData, SKOperationType operationType)
		{
			int seqId = SequenceManager.Instance.NextSkId;
			orderData.szNode = this.skywayHandler.CurSkStkNodeTx;
			// Reuses the S15 response type, flow type and event type, so listeners see these
			// operations as stock S15 grid-trade events.
			ManageSkS15Response manageSkS15Response = new ManageSkS15Response(AppWorkingFlowType.StockSkS15GTStockGridTradeOrders);
			manageSkS15Response.OprtSequenceId = seqId;
			manageSkS15Response.mOrderData = new BelsaRioRecordData(orderData);
			manageSkS15Response.mOrderData.SeqId = seqId;
			manageSkS15Response.mOrderData.cStatus = 'D';
			manageSkS15Response.OprtType = operationType;
			manageSkS15Response.OprtSuccess = true;
			// Here the event is raised before the identifier defaults below are filled in, which
			// is the reverse of the order used in the S15 method.
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.StockSkS15GTStockGridTradeOrders, manageSkS15Response);
			bool flag = string.IsNullOrEmpty(orderData.szInvestorID);
			if (flag)
			{
				orderData.szInvestorID = Global.LoginedStockInvestorID;
			}
			// As in the S15 method, the user id is overwritten with the investor id and falls back
			// to the stock-session user id only when that is empty.
			orderData.szUserID = orderData.szInvestorID;
			bool flag2 = string.IsNullOrEmpty(orderData.szUserID);
			if (flag2)
			{
				orderData.szUserID = Global.LoginedStockUserIdAll;
			}
			bool flag3 = string.IsNullOrEmpty(orderData.szAccountID);
			if (flag3)
			{
				AppAssetData toraAssetDataByInverstroID = new XtraMyAssetModel().GetToraAssetDataByInverstroID(orderData.szInvestorID);
				bool flag4 = toraAssetDataByInverstroID != null;
				if (flag4)
				{
					orderData.szAccountID = toraAssetDataByInverstroID.AccountId;
				}
			}
			bool flag5 = string.IsNullOrEmpty(orderData.szShareholderID);
			if (flag5)
			{
				orderData.szShareholderID = LoginAccountManager.Default.GetStockShareholder(AppAssetType.StockAccount, orderData.szInvestorID, (ToraExchangeType)orderData.cExchangeID);
			}
			SKOperationType skoperationType = operationType;
			SKOperationType skoperationType2 = skoperationType;
			switch (skoperationType2)
			{
			case SKOperationType.Add:
			{
				// A nonzero code hands off to the S19 retry helper with the same sequence id, for
				// at most six sends in all.
				int num = StServerUtility.ReqSK_S19_AddGridTrade(orderData.szNode, orderData, seqId);
				string arg = (num == 0) ? "星途-发送创建两融网格交易策略成功" : string.Format("星途-发送创建两融网格交易策略失败:[{0}]", num);
				TraceHelper.Default.Trade(arg);
				bool flag6 = num != 0;
				if (flag6)
				{
					this.TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
				}
				break;
			}
			case SKOperationType.Start:
			{
				int num2 = StServerUtility.ReqSK_S19_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
				string arg = (num2 == 0) ? "星途-发送执行两融网格交易策略成功" : string.Format("星途-发送执行两融网格交易策略失败:[{0}]", num2);
				TraceHelper.Default.Trade(arg);
				bool flag7 = num2 != 0;
				if (flag7)
				{
					this.TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
				}
				break;
			}
			case SKOperationType.Del:
			{
				int num3 = StServerUtility.ReqSK_S19_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
				string arg = (num3 == 0) ? "星途-发送删除两融网格交易策略成功" : string.Format("星途-发送删除两融网格交易策略失败:[{0}]", num3);
				TraceHelper.Default.Trade(arg);
				bool flag8 = num3 != 0;
				if (flag8)
				{
					this.TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
				}
				break;
			}
			case SKOperationType.End:
			{
				int num4 = StServerUtility.ReqSK_S19_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
				string arg = (num4 == 0) ? "星途-发送结束两融网格交易策略成功" : string.Format("星途-发送结束两融网格交易策略失败:[{0}]", num4);
				TraceHelper.Default.Trade(arg);
				bool flag9 = num4 != 0;
				if (flag9)
				{
					this.TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
				}
				break;
			}
			case SKOperationType.Stop:
			{
				int num5 = StServerUtility.ReqSK_S19_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
				string arg = (num5 == 0) ? "星途-发送停止两融网格交易策略成功" : string.Format("星途-发送停止两融网格交易策略失败:[{0}]", num5);
				TraceHelper.Default.Trade(arg);
				bool flag10 = num5 != 0;
				if (flag10)
				{
					this.TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
				}
				break;
			}
			case SKOperationType.Update:
			{
				int num6 = StServerUtility.ReqSK_S19_UptGridTrade(orderData.szNode, orderData, seqId);
				string arg = (num6 == 0) ? "星途-发送更新两融网格交易策略成功" : string.Format("星途-发送更新两融网格交易策略失败:[{0}]", num6);
				TraceHelper.Default.Trade(arg);
				bool flag11 = num6 != 0;
				if (flag11)
				{
					this.TrySkS19GTStockGridTradeOrders(orderData, operationType, seqId);
				}
				break;
			}
			}
		}
		/// <summary>
		/// Applies an operation to a credit grid strategy using the S16 requests. It raises the
		/// credit S16 event first and makes a single attempt.
		/// </summary>
		public void SkS16GTStockGridTradeOrders(stGridTrade orderData, SKOperationType operationType)
		{
			int seqId = SequenceManager.Instance.NextSkId;
			orderData.szNode = this.skywayHandler.CurSkCrtNodeTx;
			// The event is raised before the defaults are applied, with a fresh sequence id,
			// status 'D' and OprtSuccess true.
			ManageSkS16Response manageSkS16Response = new ManageSkS16Response(AppWorkingFlowType.CreditSkS16GTStockGridTradeOrders);
			manageSkS16Response.OprtSequenceId = seqId;
			manageSkS16Response.mOrderData = new BelsaRioRecordData(orderData);
			manageSkS16Response.mOrderData.SeqId = seqId;
			manageSkS16Response.mOrderData.cStatus = 'D';
			manageSkS16Response.OprtType = operationType;
			manageSkS16Response.OprtSuccess = true;
			AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.CreditSkS16GTStockGridTradeOrders, manageSkS16Response);
			// The shareholder is taken for the logged-in credit investor and the order's exchange,
			// not for any investor id already on the order.
			string stockShareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CreditAccount, Global.LoginedCreditInvestorID, (ToraExchangeType)orderData.cExchangeID);
			string text = "";
			AppCreditTradingAccountData creditAsset = new XtraMyAssetModel().GetCreditAsset();
			bool flag = creditAsset != null;
			if (flag)
			{
				text = creditAsset.AccountID;
			}
			bool flag2 = string.IsNullOrEmpty(orderData.szInvestorID);
			if (flag2)
			{
				orderData.szInvestorID = Global.LoginedCreditInvestorID;
			}
			// Unlike the stock methods, the user id is kept if supplied. It falls back to the
			// credit-session user id only when empty.
			bool flag3 = string.IsNullOrEmpty(orderData.szUserID);
			if (flag3)
			{
				orderData.szUserID = Global.LoginedCreditUserIdAll;
			}
			bool flag4 = string.IsNullOrEmpty(orderData.szAccountID);
			if (flag4)
			{
				orderData.szAccountID = text;
			}
			bool flag5 = string.IsNullOrEmpty(orderData.szShareholderID);
			if (flag5)
			{
				orderData.szShareholderID = stockShareholder;
			}
			// The node is assigned again with the same credit node value set before the event.
			orderData.szNode = this.skywayHandler.CurSkCrtNodeTx;
			SKOperationType skoperationType = operationType;
			SKOperationType skoperationType2 = skoperationType;
			switch (skoperationType2)
			{
			// S16 return codes are not read here. No trace line is written and no retry follows,
			// whatever the result.
			case SKOperationType.Add:
				StServerUtility.ReqSK_S16_AddGridTrade(orderData.szNode, orderData, seqId);
				break;
			case SKOperationType.Start:
				StServerUtility.ReqSK_S16_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
				break;
			case SKOperationType.Del:
				StServerUtility.ReqSK_S16_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
				break;
			case SKOperationType.End:
				StServerUtility.ReqSK_S16_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
				break;
			case SKOperationType.Stop:
				StServerUtility.ReqSK_S16_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
				break;
			case SKOperationType.Update:
				StServerUtility.ReqSK_S16_UptGridTrade(orderData.szNode, orderData, seqId);
				break;
			}
		}
		/// <summary>
		/// Applies an operation to a credit stGridTrade2 strategy through the S20 requests. It
		/// raises no event and makes a single attempt.
		/// </summary>
		public void SkS20GTStockGridTradeOrders(stGridTrade2 orderData, SKOperationType operationType)
		{
			int seqId = SequenceManager.Instance.NextSkId;
			// Shareholder and account defaults come from the logged-in credit investor and cached
			// credit asset, as in the S16 method.
			string stockShareholder = LoginAccountManager.Default.GetStockShareholder(AppAssetType.CreditAccount, Global.LoginedCreditInvestorID, (ToraExchangeType)orderData.cExchangeID);
			string text = "";
			AppCreditTradingAccountData creditAsset = new XtraMyAssetModel().GetCreditAsset();
			bool flag = creditAsset != null;
			if (flag)
			{
				text = creditAsset.AccountID;
			}
			bool flag2 = string.IsNullOrEmpty(orderData.szInvestorID);
			if (flag2)
			{
				orderData.szInvestorID = Global.LoginedCreditInvestorID;
			}
			bool flag3 = string.IsNullOrEmpty(orderData.szUserID);
			if (flag3)
			{
				orderData.szUserID = Global.LoginedCreditUserIdAll;
			}
			bool flag4 = string.IsNullOrEmpty(orderData.szAccountID);
			if (flag4)
			{
				orderData.szAccountID = text;
			}
			bool flag5 = string.IsNullOrEmpty(orderData.szShareholderID);
			if (flag5)
			{
				orderData.szShareholderID = stockShareholder;
			}
			orderData.szNode = this.skywayHandler.CurSkCrtNodeTx;
			SKOperationType skoperationType = operationType;
			SKOperationType skoperationType2 = skoperationType;
			// Only Add, Start, Del, End and Stop send a request. Update and any other value fall
			// through and send nothing.
			switch (skoperationType2)
			{
			case SKOperationType.Add:
				// Return codes from the S20 requests are ignored. There is no logging and no
				// retry.
				StServerUtility.ReqSK_S20_AddGridTrade(orderData.szNode, orderData, seqId);
				break;
			case SKOperationType.Start:
				StServerUtility.ReqSK_S20_RunGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
				break;
			case SKOperationType.Del:
				StServerUtility.ReqSK_S20_DelGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
				break;
			case SKOperationType.End:
				StServerUtility.ReqSK_S20_EndGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
				break;
			case SKOperationType.Stop:
				StServerUtility.ReqSK_S20_StopGridTrade(orderData.szNode, orderData.szCondOrderID, seqId);
				break;
			}
		}
		/// <summary>
		/// Retries a stock auto-debt request with the caller's sequence id. It uses the same
		/// schedule: a 20 ms pause, then up to five attempts with pauses of 100 to 500 ms.
		/// </summary>
		private void TrySkS21OperateStockAutoDebtOrders(AutoDebtData orderData, SKOperationType operationType, int seqId)
		{
			System.Threading.Thread.Sleep(20);
			for (int i = 4; i >= 0; i--)
			{
				// TrySkS21OperateStockAutoDebtOrdersFunc returns the server code. A return of 0
				// ends the loop, and anything else triggers the next pause and attempt.
				int num = this.TrySkS21OperateStockAutoDebtOrdersFunc(orderData, operationType, seqId);
				int num2 = 5 - i;
				string arg = string.Format("星途-尝试第{2}次:{0}现货逆回购策略:[{1}]", operationType.ToString(), num, num2);
				TraceHelper.Default.Trade(arg);
				bool flag = num == 0;
				if (flag)
				{
					break;
				}
				// For example, a failure on attempt 3 (i = 2) sleeps 300 ms before attempt 4.
				System.Threading.Thread.Sleep(100 * (5 - i));
			}
		}
	}
}
