/*
 * Rebuilds the credit-account asset tree from a list of per-server real-time credit records and
 * rebinds it to the TreeAsset control on the control's own thread. The records are flattened into
 * TreeAssetNode rows that are linked by string Id and parent Id. There are aggregate rows summed
 * over all servers, one child row per server under each aggregate, a drill-down of each server's
 * daily profit, and a separate regular-counter cash row. The isClassify flag decides which parent
 * each aggregate hangs under, and Global.IsCRTMultiNode decides which rows carry an extra string.
 * Expanded nodes, scroll position and focus are captured by Id before the rebind and restored
 * after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;

namespace Jallazo.MyAsset
{
    public partial class MyTreeAssetView : XtraUserControl
    {
        /// <summary>
        /// The asset type is stored at once on the calling thread, but the rebuild and rebind run
        /// later through BeginInvoke. A null list leaves the list and the tree untouched. An empty
        /// list still produces every aggregate row with 0.00 sums, and no per-server rows.
        /// </summary>
        public void UpdateAssetV2(List<AppCreditRealTimeCreditInfoData> data)
		{
			assetType = AppAssetType.EnumAssetTypeV2;
			base.BeginInvoke(new EventHandler(delegate(object c, EventArgs d)
			{
				if (data != null)
				{
					// Clearing and refilling happen inside the lock, so any other code that locks
					// the same list never sees it half built.
					lock (assetDataList)
					{
						assetDataList.Clear();
						// With isClassify, total asset ("1") and total debt ("3") nest under net
						// asset ("2"), and most other aggregates nest under total asset ("1").
						// Without it they all sit directly under group "0".
						string aggregateParentId = (isClassify ? "2" : "0");
						string availableClassifyColNo = (isClassify ? "1" : "0");
						double jdAvailable = 0.0;
						// Only the first record with a positive AssetJDAvailable is used, so that
						// amount is counted once and not once per server. If no record has one,
						// jdAvailable stays 0.
						AppCreditRealTimeCreditInfoData appCreditRealTimeCreditInfoData = data.Find((AppCreditRealTimeCreditInfoData z) => z.AssetJDAvailable > 0.0);
						if (appCreditRealTimeCreditInfoData != null)
						{
							jdAvailable = appCreditRealTimeCreditInfoData.AssetJDAvailable;
						}
						// Example: two servers with TotalAsset 100,000 and 50,000 and an
						// AssetJDAvailable of 2,000 show 152,002.00 here. Row "1" below shows
						// 150,000.00, without the 2,000.
						string totalAssetText = PadRightWhileDouble("总资产:", 20) + (data.Sum((AppCreditRealTimeCreditInfoData x) => x.TotalAsset) + jdAvailable).ToString("#,##0.00");
						// "1001" is a top-level row outside both counter groups. It carries node
						// "1" plus the regular-counter cash.
						assetDataList.Add(new TreeAssetNode(totalAssetText, "1001", "", "刷新"));
						// Group row "0" is the parent of every aggregate that has no classify
						// parent, and of the rows that always use "0".
						assetDataList.Add(new TreeAssetNode("快速柜台", "0"));
						assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("总资产:", 20) + data.Sum((AppCreditRealTimeCreditInfoData x) => x.TotalAsset).ToString("#,##0.00"), "1", aggregateParentId));
						assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("净资产:", 20) + data.Sum((AppCreditRealTimeCreditInfoData x) => x.NetAsset).ToString("#,##0.00"), "2", "0"));
						assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("总负债:", 20) + data.Sum((AppCreditRealTimeCreditInfoData x) => x.TotalDebt).ToString("#,##0.00"), "3", aggregateParentId));
						assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("融资负债:", 20) + data.Sum((AppCreditRealTimeCreditInfoData x) => x.CreditBuyDebt).ToString("#,##0.00"), "4", "3"));
						assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("融券负债:", 20) + data.Sum((AppCreditRealTimeCreditInfoData x) => x.CreditSellDebt).ToString("#,##0.00"), "5", "3"));
						assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("总市值:", 20) + data.Sum((AppCreditRealTimeCreditInfoData x) => x.StockMarketValue).ToString("#,##0.00"), "6", availableClassifyColNo));
						string usefulMoneyText = PadRightWhileDouble("可用资金:", 20) + data.Sum((AppCreditRealTimeCreditInfoData x) => x.UsefulMoney).ToString("#,##0.00");
						string strDesptie = "";
						// The extra strings on aggregate rows "7", "8" and "16" are set only when
						// Global.IsCRTMultiNode is true. Otherwise those rows are built without
						// one, or with an empty one.
						if (Global.IsCRTMultiNode)
						{
							strDesptie = withDesptie;
						}
						assetDataList.Add(new TreeAssetNode(usefulMoneyText, "7", availableClassifyColNo, strDesptie));
						string fetchLimitText = PadRightWhileDouble("可取资金:", 20) + data.Sum((AppCreditRealTimeCreditInfoData x) => x.FetchLimit).ToString("#,##0.00");
						TreeAssetNode fetchLimitNode;
						if (Global.IsCRTMultiNode)
						{
							fetchLimitNode = new TreeAssetNode(fetchLimitText, "8", "0", withDrowDesptie);
						}
						else
						{
							fetchLimitNode = new TreeAssetNode(fetchLimitText, "8", "0");
						}

						assetDataList.Add(fetchLimitNode);
						assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("可用保证金:", 20) + data.Sum((AppCreditRealTimeCreditInfoData x) => x.UsefulMargin).ToString("#,##0.00"), "9", availableClassifyColNo));
						// Daily profit is the change in net asset corrected for cash moved in or
						// out: NetAsset − PreNetAsset − Deposit + Withdraw, summed over the
						// records. Example: 105,000 − 100,000 − 2,000 + 1,000 gives 4,000.00.
						assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("当日盈亏:", 20) + data.Sum((AppCreditRealTimeCreditInfoData x) => x.NetAsset - x.PreNetAsset - x.Deposit + x.Withdraw).ToString("#,##0.00"), "10", "0"));
						assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("浮动盈亏:", 20) + data.Sum((AppCreditRealTimeCreditInfoData x) => x.AssetProfit).ToString("#,##0.00"), "11", availableClassifyColNo));
						string availableClassifyColNo2 = (isClassify ? "3" : "0");
						// With isClassify, the financing and short-selling profit rows move under
						// total debt ("3") instead of total asset ("1").
						assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("融资盈亏:", 20) + data.Sum((AppCreditRealTimeCreditInfoData x) => x.CreditBuyProfit).ToString("#,##0.00"), "12", availableClassifyColNo2));
						assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("融券盈亏:", 20) + data.Sum((AppCreditRealTimeCreditInfoData x) => x.CreditSellProfit).ToString("#,##0.00"), "13", availableClassifyColNo2));
						assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("冻结资金:", 20) + data.Sum((AppCreditRealTimeCreditInfoData x) => x.FrozenCash).ToString("#,##0.00"), "14", availableClassifyColNo));
						assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("冻结手续费:", 20) + data.Sum((AppCreditRealTimeCreditInfoData x) => x.FrozenCommion).ToString("#,##0.00"), "15", availableClassifyColNo));
						string withdrawText = PadRightWhileDouble("出金:", 20) + data.Sum((AppCreditRealTimeCreditInfoData x) => x.Withdraw).ToString("#,##0.00");
						TreeAssetNode withdrawNode;
						if (Global.IsCRTMultiNode)
						{
							withdrawNode = new TreeAssetNode(withdrawText, "16", availableClassifyColNo, "资金归集");
						}
						else
						{
							withdrawNode = new TreeAssetNode(withdrawText, "16", availableClassifyColNo);
						}

						assetDataList.Add(withdrawNode);
						assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("入金:", 20) + data.Sum((AppCreditRealTimeCreditInfoData x) => x.Deposit).ToString("#,##0.00"), "17", availableClassifyColNo));
						// serverNo is incremented before its first use, so the servers get 11, 12,
						// and so on. Each per-server id is the aggregate id followed by serverNo,
						// for example "711" under "7" for the first server and "712" for the
						// second.
						int serverNo = 10;
						foreach (AppCreditRealTimeCreditInfoData serverInfo in data)
						{
							serverNo++;
							// Per-server total asset and net asset rows are added only in the flat
							// layout. In classify mode rows "1" and "2" already have aggregate
							// rows as their children.
							if (!isClassify)
							{
								assetDataList.Add(new TreeAssetNode(PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20) + serverInfo.TotalAsset.ToString("#,##0.00"), $"1{serverNo}", "1"));
							}
							if (!isClassify)
							{
								assetDataList.Add(new TreeAssetNode(PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20) + serverInfo.NetAsset.ToString("#,##0.00"), $"2{serverNo}", "2"));
							}
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20) + serverInfo.CreditBuyDebt.ToString("#,##0.00"), $"4{serverNo}", "4"));
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20) + serverInfo.CreditSellDebt.ToString("#,##0.00"), $"5{serverNo}", "5"));
							string marketValueId = $"6{serverNo}";
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20) + serverInfo.StockMarketValue.ToString("#,##0.00"), marketValueId, "6"));
							// The exchange split is added only when the server sends
							// CreditMarketValue. The suffixed ids hang under that server's
							// market-value row (marketValueId).
							if (serverInfo.CreditMarketValue != null)
							{
								assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("沪市:", 20) + serverInfo.CreditMarketValue.SHMarketValue.ToString("#,##0.00"), $"6{serverNo}SH", marketValueId));
								assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("深市:", 20) + serverInfo.CreditMarketValue.SZMarketValue.ToString("#,##0.00"), $"6{serverNo}SZ", marketValueId));
								assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("京市:", 20) + serverInfo.CreditMarketValue.BJMarketValue.ToString("#,##0.00"), $"6{serverNo}BJ", marketValueId));
							}
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20) + serverInfo.UsefulMoney.ToString("#,##0.00"), $"7{serverNo}", "7"));
							string fetchLimitId = $"8{serverNo}";
							string serverFetchLimitText = PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20) + serverInfo.FetchLimit.ToString("#,##0.00");
							string strDesptie2 = "";
							// Only the server whose ServerId equals the current CRT node id gets
							// withDrowDesptie on its fetch-limit row. This check does not depend
							// on IsCRTMultiNode.
							if (serverInfo.ServerId == MtpNodeManger.Dft.CurCRTNodeId)
							{
								strDesptie2 = withDrowDesptie;
							}
							assetDataList.Add(new TreeAssetNode(serverFetchLimitText, fetchLimitId, "8", strDesptie2));
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20) + serverInfo.UsefulMargin.ToString("#,##0.00"), $"9{serverNo}", "9"));
							string dayProfitId = $"10{serverNo}";
							// This is the same profit formula as the aggregate row "10". Its id is
							// the parent of the drill-down rows added below.
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20) + (serverInfo.NetAsset - serverInfo.PreNetAsset - serverInfo.Deposit + serverInfo.Withdraw).ToString("#,##0.00"), dayProfitId, "10"));
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20) + serverInfo.AssetProfit.ToString("#,##0.00"), $"11{serverNo}", "11"));
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20) + serverInfo.CreditBuyProfit.ToString("#,##0.00"), $"12{serverNo}", "12"));
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20) + serverInfo.CreditSellProfit.ToString("#,##0.00"), $"13{serverNo}", "13"));
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20) + serverInfo.FrozenCash.ToString("#,##0.00"), $"14{serverNo}", "14"));
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20) + serverInfo.FrozenCommion.ToString("#,##0.00"), $"15{serverNo}", "15"));
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20) + serverInfo.Withdraw.ToString("#,##0.00"), $"16{serverNo}", "16"));
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20) + serverInfo.Deposit.ToString("#,##0.00"), $"17{serverNo}", "17"));
							// These four rows break down the server's daily profit row (dayProfitId) into
							// the terms of its formula. For the first server that gives ids
							// "1010111" to "1010411", all under "1011".
							string openingNetAssetId = $"10101{serverNo}";
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("期初净资产", 20) + serverInfo.PreNetAsset.ToString("#,##0.00"), openingNetAssetId, dayProfitId));
							string closingNetAssetId = $"10102{serverNo}";
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("期末净资产", 20) + serverInfo.NetAsset.ToString("#,##0.00"), closingNetAssetId, dayProfitId));
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("入金", 20) + serverInfo.Deposit.ToString("#,##0.00"), $"10103{serverNo}", dayProfitId));
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("出金", 20) + serverInfo.Withdraw.ToString("#,##0.00"), $"10104{serverNo}", dayProfitId));
							// The opening net asset row splits into LastMarketValue, PreDeposit,
							// LastBuyDebt and LastSellDebt. Their ids use the same pattern of a
							// fixed prefix followed by serverNo, so each server's rows stay
							// distinct.
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("市值", 20) + serverInfo.LastMarketValue.ToString("#,###0.00"), $"10101011{serverNo}", openingNetAssetId));
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("可用", 20) + serverInfo.PreDeposit.ToString("#,###0.00"), $"10101012{serverNo}", openingNetAssetId));
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("融资负债", 20) + serverInfo.LastBuyDebt.ToString("#,###0.00"), $"10101013{serverNo}", openingNetAssetId));
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("融券负债", 20) + serverInfo.LastSellDebt.ToString("#,###0.00"), $"10101014{serverNo}", openingNetAssetId));
							// The closing net asset row (closingNetAssetId) splits into total asset and total
							// debt, and each of those splits further below.
							string closingTotalAssetId = $"10102011{serverNo}";
							// The total asset row lists market value, useful money, frozen cash
							// and frozen commission as its children.
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("总资产", 20) + serverInfo.TotalAsset.ToString("#,###0.00"), closingTotalAssetId, closingNetAssetId));
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("总市值", 20) + serverInfo.StockMarketValue.ToString("#,###0.00"), $"10102011001{serverNo}", closingTotalAssetId));
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("可用资金", 20) + serverInfo.UsefulMoney.ToString("#,###0.00"), $"10102011002{serverNo}", closingTotalAssetId));
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("冻结资金", 20) + serverInfo.FrozenCash.ToString("#,###0.00"), $"10102011003{serverNo}", closingTotalAssetId));
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("冻结手续费", 20) + serverInfo.FrozenCommion.ToString("#,###0.00"), $"10102011004{serverNo}", closingTotalAssetId));
							string closingTotalDebtId = $"10102012{serverNo}";
							// The total debt row splits into the financing debt and the
							// short-selling debt of the same server.
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("总负债", 20) + serverInfo.TotalDebt.ToString("#,###0.00"), closingTotalDebtId, closingNetAssetId));
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("融资负债", 20) + serverInfo.CreditBuyDebt.ToString("#,###0.00"), $"1010201201{serverNo}", closingTotalDebtId));
							assetDataList.Add(new TreeAssetNode(PadRightWhileDouble("融券负债", 20) + serverInfo.CreditSellDebt.ToString("#,###0.00"), $"1010201202{serverNo}", closingTotalDebtId));
						}
						// The regular-counter group "18" has a single cash row. Its value comes
						// from the same server entry that was added to the top-level total.
						assetDataList.Add(new TreeAssetNode("普通柜台", "18"));
						// jdAvailable has not changed since it was first read, so this row shows the same
						// AssetJDAvailable value that was included in row "1001".
						if (appCreditRealTimeCreditInfoData != null)
						{
							jdAvailable = appCreditRealTimeCreditInfoData.AssetJDAvailable;
						}
						string jdAvailableText = PadRightWhileDouble("可用资金:", 20) + jdAvailable.ToString("#,###0.00");
						string strDesptie4 = "";
						// The counter cash row gets counterDesptie when any one of the stock,
						// credit or option trading login checks in Global returns true.
						if (Global.StockTdLogined() || Global.CreditTdLogined() || Global.OptionTdLogined())
						{
							strDesptie4 = counterDesptie;
						}
						assetDataList.Add(new TreeAssetNode(jdAvailableText, "181", "18", strDesptie4));
						// Ids of the expanded nodes are collected before the data source is
						// replaced. Afterwards FindNodeByKeyID re-expands each id that still
						// exists, and the null check skips ids that have gone, such as rows of a
						// server that is no longer in the list.
						List<object> ids = new List<object>();
						TreeAsset.GetNodeList().FindAll((DevExpress.XtraTreeList.Nodes.TreeListNode n) => n.Expanded).ForEach(delegate(DevExpress.XtraTreeList.Nodes.TreeListNode n)
						{
							ids.Add(n.GetValue("Id"));
						});
						// The scroll position and the focused Id are also saved here and put back
						// after RefreshDataSource, so a routine refresh does not move the user's
						// view.
						int topVisibleNodeIndex = TreeAsset.TopVisibleNodeIndex;
						// null marks that no node was focused.
						object focusedId = null;
						if (TreeAsset.FocusedNode != null)
						{
							focusedId = TreeAsset.FocusedNode.GetValue("Id");
						}
						TreeAsset.DataSource = assetDataList;
						TreeAsset.RefreshDataSource();
						ids.ForEach(delegate(object id)
						{
							TreeAsset.FindNodeByKeyID(id)?.Expand(refreshBestHeight: false);
						});
						TreeAsset.TopVisibleNodeIndex = topVisibleNodeIndex;
						if (focusedId != null)
						{
							TreeAsset.FocusedNode = TreeAsset.FindNodeByKeyID(focusedId);
						}
						// On the first refresh of the flat layout, the restored state is replaced
						// by a collapsed tree that shows only the top level. Clearing the flag
						// lets later refreshes keep the user's expansion.
						if (InitTreeLevel && !isClassify)
						{
							TreeAsset.CollapseAll();
							TreeAsset.ExpandToLevel(0);
							InitTreeLevel = false;
						}
						// The first refresh of the classify layout also opens total asset, net
						// asset and total debt. The flag is cleared afterwards, in the same way as
						// for the flat layout.
						if (InitClassifyTreeLevel && isClassify)
						{
							TreeAsset.CollapseAll();
							TreeAsset.ExpandToLevel(0);
							TreeAsset.FindNodeByKeyID("1")?.Expand(refreshBestHeight: false);
							TreeAsset.FindNodeByKeyID("2")?.Expand(refreshBestHeight: false);
							TreeAsset.FindNodeByKeyID("3")?.Expand(refreshBestHeight: false);
							InitClassifyTreeLevel = false;
						}
					}
				}
			}));
		}
    }
}
