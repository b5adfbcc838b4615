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
        /// Rebuilds the whole asset tree from one snapshot per trading server. Aggregate rows use
        /// ids "1" to "17", each server's rows use the aggregate id followed by a per-server
        /// counter, and the tree's expansion, scroll and focus are carried over to the new rows.
        /// </summary>
        public void UpdateAssetV2(List<AppCreditRealTimeCreditInfoData> data)
		{
			// Set on the calling thread before the UI work is queued, so it changes even when data
			// is null.
			assetType = AppAssetType.EnumAssetTypeV2;
			// BeginInvoke queues the rebuild on the UI thread and returns at once. The control's
			// handle must already exist for this call to work.
			base.BeginInvoke(new EventHandler(delegate(object c, EventArgs d)
			{
				// Null data leaves the tree as it was. An empty list still rebuilds it, with zero
				// totals and no per-server rows.
				if (data != null)
				{
					// This list instance is the tree's DataSource. It is cleared and refilled in
					// place, and the tree only picks up the new rows at RefreshDataSource below.
					lock (assetDataList)
					{
						assetDataList.Clear();
						// Parent ids for the aggregate rows. In classify mode, total asset and
						// total debt sit under net asset "2", and market value, cash and frozen
						// rows sit under total asset "1". Otherwise they all hang under the
						// fast-counter node "0".
						string text = (isClassify ? "2" : "0");
						string availableClassifyColNo = (isClassify ? "1" : "0");
						double num = 0.0;
						// Only the first server reporting a positive AssetJDAvailable counts. The
						// value is taken once, not summed, and stays 0 when no server reports one.
						AppCreditRealTimeCreditInfoData appCreditRealTimeCreditInfoData = data.Find((AppCreditRealTimeCreditInfoData z) => z.AssetJDAvailable > 0.0);
						if (appCreditRealTimeCreditInfoData != null)
						{
							num = appCreditRealTimeCreditInfoData.AssetJDAvailable;
						}
						// For example, servers with TotalAsset 500,000 and 300,000 plus an
						// AssetJDAvailable of 20,000 show 820,000.
						double val = data.Sum((AppCreditRealTimeCreditInfoData x) => x.TotalAsset) + num;
						string text2 = PadRightWhileDouble("总资产:", 20);
						string text3 = text2 + val.ToString("#,##0.00");
						// "1001" is a top-level row outside both counter groups. It carries node
						// "1" plus the regular-counter cash.
						TreeAssetNode item = new TreeAssetNode(text3, "1001", "", "刷新");
						assetDataList.Add(item);
						// Node id "0" is the fast-counter group. Rows given parent "0" appear
						// under it.
						TreeAssetNode item2 = new TreeAssetNode("快速柜台", "0");
						assetDataList.Add(item2);
						double val2 = data.Sum((AppCreditRealTimeCreditInfoData x) => x.TotalAsset);
						string text4 = PadRightWhileDouble("总资产:", 20);
						string text5 = text4 + val2.ToString("#,##0.00");
						TreeAssetNode item3 = new TreeAssetNode(text5, "1", text);
						assetDataList.Add(item3);
						double val3 = data.Sum((AppCreditRealTimeCreditInfoData x) => x.NetAsset);
						string text6 = PadRightWhileDouble("净资产:", 20);
						string text7 = text6 + val3.ToString("#,##0.00");
						TreeAssetNode item4 = new TreeAssetNode(text7, "2", "0");
						assetDataList.Add(item4);
						double val4 = data.Sum((AppCreditRealTimeCreditInfoData x) => x.TotalDebt);
						string text8 = PadRightWhileDouble("总负债:", 20);
						string text9 = text8 + val4.ToString("#,##0.00");
						TreeAssetNode item5 = new TreeAssetNode(text9, "3", text);
						assetDataList.Add(item5);
						double val5 = data.Sum((AppCreditRealTimeCreditInfoData x) => x.CreditBuyDebt);
						string text10 = PadRightWhileDouble("融资负债:", 20);
						string text11 = text10 + val5.ToString("#,##0.00");
						TreeAssetNode item6 = new TreeAssetNode(text11, "4", "3");
						assetDataList.Add(item6);
						double val6 = data.Sum((AppCreditRealTimeCreditInfoData x) => x.CreditSellDebt);
						string text12 = PadRightWhileDouble("融券负债:", 20);
						string text13 = text12 + val6.ToString("#,##0.00");
						TreeAssetNode item7 = new TreeAssetNode(text13, "5", "3");
						assetDataList.Add(item7);
						double val7 = data.Sum((AppCreditRealTimeCreditInfoData x) => x.StockMarketValue);
						string text14 = PadRightWhileDouble("总市值:", 20);
						string text15 = text14 + val7.ToString("#,##0.00");
						TreeAssetNode item8 = new TreeAssetNode(text15, "6", availableClassifyColNo);
						assetDataList.Add(item8);
						double val8 = data.Sum((AppCreditRealTimeCreditInfoData x) => x.UsefulMoney);
						string text16 = PadRightWhileDouble("可用资金:", 20);
						string text17 = text16 + val8.ToString("#,##0.00");
						string strDesptie = "";
						if (Global.IsCRTMultiNode)
						{
							strDesptie = withDesptie;
						}
						TreeAssetNode item9 = new TreeAssetNode(text17, "7", availableClassifyColNo, strDesptie);
						assetDataList.Add(item9);
						double val9 = data.Sum((AppCreditRealTimeCreditInfoData x) => x.FetchLimit);
						string text18 = PadRightWhileDouble("可取资金:", 20);
						string text19 = text18 + val9.ToString("#,##0.00");
						TreeAssetNode item10;
						if (Global.IsCRTMultiNode)
						{
							item10 = new TreeAssetNode(text19, "8", "0", withDrowDesptie);
						}
						else
						{
							item10 = new TreeAssetNode(text19, "8", "0");
						}

						assetDataList.Add(item10);
						double val10 = data.Sum((AppCreditRealTimeCreditInfoData x) => x.UsefulMargin);
						string text20 = PadRightWhileDouble("可用保证金:", 20);
						string text21 = text20 + val10.ToString("#,##0.00");
						TreeAssetNode item11 = new TreeAssetNode(text21, "9", availableClassifyColNo);
						assetDataList.Add(item11);
						// Daily profit leaves out cash moved in or out. For example, opening net
						// 100,000, closing net 105,000, deposit 10,000 and withdraw 8,000 give
						// 105,000 - 100,000 - 10,000 + 8,000 = 3,000.
						double val11 = data.Sum((AppCreditRealTimeCreditInfoData x) => x.NetAsset - x.PreNetAsset - x.Deposit + x.Withdraw);
						string text22 = PadRightWhileDouble("当日盈亏:", 20);
						string text23 = text22 + val11.ToString("#,##0.00");
						TreeAssetNode item12 = new TreeAssetNode(text23, "10", "0");
						assetDataList.Add(item12);
						double val12 = data.Sum((AppCreditRealTimeCreditInfoData x) => x.AssetProfit);
						string text24 = PadRightWhileDouble("浮动盈亏:", 20);
						string text25 = text24 + val12.ToString("#,##0.00");
						TreeAssetNode item13 = new TreeAssetNode(text25, "11", availableClassifyColNo);
						assetDataList.Add(item13);
						// In classify mode, the financing and short-selling profit rows move under
						// total debt "3".
						string availableClassifyColNo2 = (isClassify ? "3" : "0");
						double val13 = data.Sum((AppCreditRealTimeCreditInfoData x) => x.CreditBuyProfit);
						string text26 = PadRightWhileDouble("融资盈亏:", 20);
						string text27 = text26 + val13.ToString("#,##0.00");
						TreeAssetNode item14 = new TreeAssetNode(text27, "12", availableClassifyColNo2);
						assetDataList.Add(item14);
						double val14 = data.Sum((AppCreditRealTimeCreditInfoData x) => x.CreditSellProfit);
						string text28 = PadRightWhileDouble("融券盈亏:", 20);
						string text29 = text28 + val14.ToString("#,##0.00");
						TreeAssetNode item15 = new TreeAssetNode(text29, "13", availableClassifyColNo2);
						assetDataList.Add(item15);
						double val15 = data.Sum((AppCreditRealTimeCreditInfoData x) => x.FrozenCash);
						string text30 = PadRightWhileDouble("冻结资金:", 20);
						string text31 = text30 + val15.ToString("#,##0.00");
						TreeAssetNode item16 = new TreeAssetNode(text31, "14", availableClassifyColNo);
						assetDataList.Add(item16);
						double val16 = data.Sum((AppCreditRealTimeCreditInfoData x) => x.FrozenCommion);
						string text32 = PadRightWhileDouble("冻结手续费:", 20);
						string text33 = text32 + val16.ToString("#,##0.00");
						TreeAssetNode item17 = new TreeAssetNode(text33, "15", availableClassifyColNo);
						assetDataList.Add(item17);
						double val17 = data.Sum((AppCreditRealTimeCreditInfoData x) => x.Withdraw);
						string text34 = PadRightWhileDouble("出金:", 20);
						string text35 = text34 + val17.ToString("#,##0.00");
						TreeAssetNode item18;
						if (Global.IsCRTMultiNode)
						{
							item18 = new TreeAssetNode(text35, "16", availableClassifyColNo, "资金归集");
						}
						else
						{
							item18 = new TreeAssetNode(text35, "16", availableClassifyColNo);
						}

						assetDataList.Add(item18);
						double val18 = data.Sum((AppCreditRealTimeCreditInfoData x) => x.Deposit);
						string text36 = PadRightWhileDouble("入金:", 20);
						string text37 = text36 + val18.ToString("#,##0.00");
						TreeAssetNode item19 = new TreeAssetNode(text37, "17", availableClassifyColNo);
						assetDataList.Add(item19);
						// The counter is incremented before use, so the first server gets 11. Its
						// market-value row is "611", its cash row is "711", and so on.
						int num2 = 10;
						foreach (AppCreditRealTimeCreditInfoData serverInfo in data)
						{
							num2++;
							// In classify mode, the per-server total and net asset rows are left
							// out.
							if (!isClassify)
							{
								string id = $"1{num2}";
								double val19 = serverInfo.TotalAsset;
								string text38 = PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20);
								string text39 = text38 + val19.ToString("#,##0.00");
								TreeAssetNode item20 = new TreeAssetNode(text39, id, "1");
								assetDataList.Add(item20);
							}
							if (!isClassify)
							{
								string id2 = $"2{num2}";
								double val20 = serverInfo.NetAsset;
								string text40 = PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20);
								string text41 = text40 + val20.ToString("#,##0.00");
								TreeAssetNode item21 = new TreeAssetNode(text41, id2, "2");
								assetDataList.Add(item21);
							}
							string id3 = $"4{num2}";
							double val21 = serverInfo.CreditBuyDebt;
							string text42 = PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20);
							string text43 = text42 + val21.ToString("#,##0.00");
							TreeAssetNode item22 = new TreeAssetNode(text43, id3, "4");
							assetDataList.Add(item22);
							string id4 = $"5{num2}";
							double val22 = serverInfo.CreditSellDebt;
							string text44 = PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20);
							string text45 = text44 + val22.ToString("#,##0.00");
							TreeAssetNode item23 = new TreeAssetNode(text45, id4, "5");
							assetDataList.Add(item23);
							string id5 = $"6{num2}";
							double val23 = serverInfo.StockMarketValue;
							string text46 = PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20);
							string text47 = text46 + val23.ToString("#,##0.00");
							TreeAssetNode item24 = new TreeAssetNode(text47, id5, "6");
							assetDataList.Add(item24);
							// The exchange split is added only when the server sends
							// CreditMarketValue. The suffixed ids hang under that server's
							// market-value row (id5).
							if (serverInfo.CreditMarketValue != null)
							{
								string id6 = $"6{num2}SH";
								double val24 = serverInfo.CreditMarketValue.SHMarketValue;
								string text48 = PadRightWhileDouble("沪市:", 20);
								string text49 = text48 + val24.ToString("#,##0.00");
								TreeAssetNode item25 = new TreeAssetNode(text49, id6, id5);
								assetDataList.Add(item25);
								string id7 = $"6{num2}SZ";
								double val25 = serverInfo.CreditMarketValue.SZMarketValue;
								string text50 = PadRightWhileDouble("深市:", 20);
								string text51 = text50 + val25.ToString("#,##0.00");
								TreeAssetNode item26 = new TreeAssetNode(text51, id7, id5);
								assetDataList.Add(item26);
								string id8 = $"6{num2}BJ";
								double val26 = serverInfo.CreditMarketValue.BJMarketValue;
								string text52 = PadRightWhileDouble("京市:", 20);
								string text53 = text52 + val26.ToString("#,##0.00");
								TreeAssetNode item27 = new TreeAssetNode(text53, id8, id5);
								assetDataList.Add(item27);
							}
							string id9 = $"7{num2}";
							double val27 = serverInfo.UsefulMoney;
							string text54 = PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20);
							string text55 = text54 + val27.ToString("#,##0.00");
							TreeAssetNode item28 = new TreeAssetNode(text55, id9, "7");
							assetDataList.Add(item28);
							string id10 = $"8{num2}";
							double val28 = serverInfo.FetchLimit;
							string text56 = PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20);
							string text57 = text56 + val28.ToString("#,##0.00");
							string strDesptie2 = "";
							// Only the server that matches the current CRT node gets the
							// withdrawal description on its fetch-limit row.
							if (serverInfo.ServerId == MtpNodeManger.Dft.CurCRTNodeId)
							{
								strDesptie2 = withDrowDesptie;
							}
							TreeAssetNode item29 = new TreeAssetNode(text57, id10, "8", strDesptie2);
							assetDataList.Add(item29);
							string id11 = $"9{num2}";
							double val29 = serverInfo.UsefulMargin;
							string text58 = PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20);
							string text59 = text58 + val29.ToString("#,##0.00");
							TreeAssetNode item30 = new TreeAssetNode(text59, id11, "9");
							assetDataList.Add(item30);
							string id12 = $"10{num2}";
							double val30 = serverInfo.NetAsset - serverInfo.PreNetAsset - serverInfo.Deposit + serverInfo.Withdraw;
							string text60 = PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20);
							string text61 = text60 + val30.ToString("#,##0.00");
							TreeAssetNode item31 = new TreeAssetNode(text61, id12, "10");
							assetDataList.Add(item31);
							string id13 = $"11{num2}";
							double val31 = serverInfo.AssetProfit;
							string text62 = PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20);
							string text63 = text62 + val31.ToString("#,##0.00");
							TreeAssetNode item32 = new TreeAssetNode(text63, id13, "11");
							assetDataList.Add(item32);
							string id14 = $"12{num2}";
							double val32 = serverInfo.CreditBuyProfit;
							string text64 = PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20);
							string text65 = text64 + val32.ToString("#,##0.00");
							TreeAssetNode item33 = new TreeAssetNode(text65, id14, "12");
							assetDataList.Add(item33);
							string id15 = $"13{num2}";
							double val33 = serverInfo.CreditSellProfit;
							string text66 = PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20);
							string text67 = text66 + val33.ToString("#,##0.00");
							TreeAssetNode item34 = new TreeAssetNode(text67, id15, "13");
							assetDataList.Add(item34);
							string id16 = $"14{num2}";
							double val34 = serverInfo.FrozenCash;
							string text68 = PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20);
							string text69 = text68 + val34.ToString("#,##0.00");
							TreeAssetNode item35 = new TreeAssetNode(text69, id16, "14");
							assetDataList.Add(item35);
							string id17 = $"15{num2}";
							double val35 = serverInfo.FrozenCommion;
							string text70 = PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20);
							string text71 = text70 + val35.ToString("#,##0.00");
							TreeAssetNode item36 = new TreeAssetNode(text71, id17, "15");
							assetDataList.Add(item36);
							string id18 = $"16{num2}";
							double val36 = serverInfo.Withdraw;
							string text72 = PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20);
							string text73 = text72 + val36.ToString("#,##0.00");
							TreeAssetNode item37 = new TreeAssetNode(text73, id18, "16");
							assetDataList.Add(item37);
							string id19 = $"17{num2}";
							double val37 = serverInfo.Deposit;
							string text74 = PadRightWhileDouble(GetNodeDescription(serverInfo.ServerId) + ":", 20);
							string text75 = text74 + val37.ToString("#,##0.00");
							TreeAssetNode item38 = new TreeAssetNode(text75, id19, "17");
							assetDataList.Add(item38);
							// These four rows break down the server's daily profit row (id12) into
							// the terms of its formula. For the first server that gives ids
							// "1010111" to "1010411", all under "1011".
							string id20 = $"10101{num2}";
							double val38 = serverInfo.PreNetAsset;
							string text76 = PadRightWhileDouble("期初净资产", 20);
							string text77 = text76 + val38.ToString("#,##0.00");
							TreeAssetNode item39 = new TreeAssetNode(text77, id20, id12);
							assetDataList.Add(item39);
							string id21 = $"10102{num2}";
							double val39 = serverInfo.NetAsset;
							string text78 = PadRightWhileDouble("期末净资产", 20);
							string text79 = text78 + val39.ToString("#,##0.00");
							TreeAssetNode item40 = new TreeAssetNode(text79, id21, id12);
							assetDataList.Add(item40);
							string id22 = $"10103{num2}";
							double val40 = serverInfo.Deposit;
							string text80 = PadRightWhileDouble("入金", 20);
							string text81 = text80 + val40.ToString("#,##0.00");
							TreeAssetNode item41 = new TreeAssetNode(text81, id22, id12);
							assetDataList.Add(item41);
							string id23 = $"10104{num2}";
							double val41 = serverInfo.Withdraw;
							string text82 = PadRightWhileDouble("出金", 20);
							string text83 = text82 + val41.ToString("#,##0.00");
							TreeAssetNode item42 = new TreeAssetNode(text83, id23, id12);
							assetDataList.Add(item42);
							// These children of the opening net asset row use the previous-day
							// fields.
							string id24 = $"10101011{num2}";
							double val42 = serverInfo.LastMarketValue;
							string text84 = PadRightWhileDouble("市值", 20);
							string text85 = text84 + val42.ToString("#,###0.00");
							TreeAssetNode item43 = new TreeAssetNode(text85, id24, id20);
							assetDataList.Add(item43);
							string id25 = $"10101012{num2}";
							double val43 = serverInfo.PreDeposit;
							string text86 = PadRightWhileDouble("可用", 20);
							string text87 = text86 + val43.ToString("#,###0.00");
							TreeAssetNode item44 = new TreeAssetNode(text87, id25, id20);
							assetDataList.Add(item44);
							string id26 = $"10101013{num2}";
							double val44 = serverInfo.LastBuyDebt;
							string text88 = PadRightWhileDouble("融资负债", 20);
							string text89 = text88 + val44.ToString("#,###0.00");
							TreeAssetNode item45 = new TreeAssetNode(text89, id26, id20);
							assetDataList.Add(item45);
							string id27 = $"10101014{num2}";
							double val45 = serverInfo.LastSellDebt;
							string text90 = PadRightWhileDouble("融券负债", 20);
							string text91 = text90 + val45.ToString("#,###0.00");
							TreeAssetNode item46 = new TreeAssetNode(text91, id27, id20);
							assetDataList.Add(item46);
							// The closing net asset row (id21) splits into total asset and total
							// debt, and each of those splits further below.
							string id28 = $"10102011{num2}";
							double val46 = serverInfo.TotalAsset;
							string text92 = PadRightWhileDouble("总资产", 20);
							string text93 = text92 + val46.ToString("#,###0.00");
							TreeAssetNode item47 = new TreeAssetNode(text93, id28, id21);
							assetDataList.Add(item47);
							string id29 = $"10102011001{num2}";
							double val47 = serverInfo.StockMarketValue;
							string text94 = PadRightWhileDouble("总市值", 20);
							string text95 = text94 + val47.ToString("#,###0.00");
							TreeAssetNode item48 = new TreeAssetNode(text95, id29, id28);
							assetDataList.Add(item48);
							string id30 = $"10102011002{num2}";
							double val48 = serverInfo.UsefulMoney;
							string text96 = PadRightWhileDouble("可用资金", 20);
							string text97 = text96 + val48.ToString("#,###0.00");
							TreeAssetNode item49 = new TreeAssetNode(text97, id30, id28);
							assetDataList.Add(item49);
							string id31 = $"10102011003{num2}";
							double val49 = serverInfo.FrozenCash;
							string text98 = PadRightWhileDouble("冻结资金", 20);
							string text99 = text98 + val49.ToString("#,###0.00");
							TreeAssetNode item50 = new TreeAssetNode(text99, id31, id28);
							assetDataList.Add(item50);
							string id32 = $"10102011004{num2}";
							double val50 = serverInfo.FrozenCommion;
							string text100 = PadRightWhileDouble("冻结手续费", 20);
							string text101 = text100 + val50.ToString("#,###0.00");
							TreeAssetNode item51 = new TreeAssetNode(text101, id32, id28);
							assetDataList.Add(item51);
							string id33 = $"10102012{num2}";
							double val51 = serverInfo.TotalDebt;
							string text102 = PadRightWhileDouble("总负债", 20);
							string text103 = text102 + val51.ToString("#,###0.00");
							TreeAssetNode item52 = new TreeAssetNode(text103, id33, id21);
							assetDataList.Add(item52);
							string id34 = $"1010201201{num2}";
							double val52 = serverInfo.CreditBuyDebt;
							string text104 = PadRightWhileDouble("融资负债", 20);
							string text105 = text104 + val52.ToString("#,###0.00");
							TreeAssetNode item53 = new TreeAssetNode(text105, id34, id33);
							assetDataList.Add(item53);
							string id35 = $"1010201202{num2}";
							double val53 = serverInfo.CreditSellDebt;
							string text106 = PadRightWhileDouble("融券负债", 20);
							string text107 = text106 + val53.ToString("#,###0.00");
							TreeAssetNode item54 = new TreeAssetNode(text107, id35, id33);
							assetDataList.Add(item54);
						}
						// The regular-counter group "18" has a single cash row. Its value comes
						// from the same server entry that was added to the top-level total.
						TreeAssetNode item55 = new TreeAssetNode("普通柜台", "18");
						assetDataList.Add(item55);
						// num has not changed since it was first read, so this row shows the same
						// AssetJDAvailable value that was included in row "1001".
						if (appCreditRealTimeCreditInfoData != null)
						{
							num = appCreditRealTimeCreditInfoData.AssetJDAvailable;
						}
						double num4 = num;
						string text108 = PadRightWhileDouble("可用资金:", 20);
						string text109 = text108 + num4.ToString("#,###0.00");
						string strDesptie4 = "";
						// The counter description is attached only while a stock, credit or option
						// trading session is logged in.
						if (Global.StockTdLogined() || Global.CreditTdLogined() || Global.OptionTdLogined())
						{
							strDesptie4 = counterDesptie;
						}
						TreeAssetNode item56 = new TreeAssetNode(text109, "181", "18", strDesptie4);
						assetDataList.Add(item56);
						// Expansion, scroll position and focus are captured before rebinding,
						// because rebinding replaces the tree's nodes.
						List<object> ids = new List<object>();
						TreeAsset.GetNodeList().FindAll((DevExpress.XtraTreeList.Nodes.TreeListNode n) => n.Expanded).ForEach(delegate(DevExpress.XtraTreeList.Nodes.TreeListNode n)
						{
							ids.Add(n.GetValue("Id"));
						});
						int topVisibleNodeIndex = TreeAsset.TopVisibleNodeIndex;
						// null marks that no node was focused.
						object num3 = null;
						if (TreeAsset.FocusedNode != null)
						{
							num3 = TreeAsset.FocusedNode.GetValue("Id");
						}
						TreeAsset.DataSource = assetDataList;
						TreeAsset.RefreshDataSource();
						// Nodes are re-expanded by key id, since the new nodes share ids with the
						// old ones. An id that no longer exists, such as a server that dropped
						// out, finds no node and is skipped.
						ids.ForEach(delegate(object id)
						{
							TreeAsset.FindNodeByKeyID(id)?.Expand(refreshBestHeight: false);
						});
						TreeAsset.TopVisibleNodeIndex = topVisibleNodeIndex;
						if (num3 != null)
						{
							TreeAsset.FocusedNode = TreeAsset.FindNodeByKeyID(num3);
						}
						// The first load in each mode ignores the restored expansion and collapses
						// to the top level. The flag is cleared, so this happens only once.
						if (InitTreeLevel && !isClassify)
						{
							TreeAsset.CollapseAll();
							TreeAsset.ExpandToLevel(0);
							InitTreeLevel = false;
						}
						if (InitClassifyTreeLevel && isClassify)
						{
							TreeAsset.CollapseAll();
							TreeAsset.ExpandToLevel(0);
							// In classify mode, the first load also opens the total asset, net
							// asset and total debt groups.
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
