/*
 * Builds the flat Id/parent-Id row list that drives the credit asset tree and rebinds the tree to
 * it. Each summary row sums one figure over every per-node record, each record then adds its own
 * child rows under those summaries, and a counter row closes the list. RefreshCreditAssetTree
 * clears and refills the shared assetDataList under a lock, with every row passing through
 * AddCreditAssetNode. After rebinding, it restores expanded rows, scroll position and focus by Id.
 * On the first refresh in each mode it also applies a one-time collapse, chosen by isClassify.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Linq;
using DevExpress.Utils;
using Jallazo.SharedControls;
using DevExpress.XtraBars;
using DevExpress.XtraTab.ViewInfo;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using System.Linq.Expressions;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraEditors.Controls;
using Jallazo.BizAdapter;
using System.Windows.Forms;

namespace Jallazo.MyAsset
{
    /// <summary>
    /// 账户信息树文件
    /// </summary>
    /// 
    public partial class MyTreeAssetView : XtraUserControl
    {
        /// <summary>
        /// Row text is the title padded by PadRightWhileDouble to width 20 with '\0', followed by
        /// the value with thousands separators and two decimals, so 1234567.8 shows as
        /// "1,234,567.80".
        /// </summary>
        private void AddCreditAssetNode(string title, double value, string id, string parentId, string option = "")
        {
            string name = string.Concat(PadRightWhileDouble(title, 20, '\0'), value.ToString("#,##0.00"));
            assetDataList.Add(new TreeAssetNode(name, id, parentId, option));
        }

        private void RefreshCreditAssetTree(List<AppCreditRealTimeCreditInfoData> data)
        {
            // A null list leaves the previous rows and tree untouched. An empty list still
            // rebuilds: every Sum yields 0 and the counter row is still added.
            if (data == null)
                return;

            // The same list is cleared, refilled and then bound as DataSource, so all of that
            // happens under one lock on it.
            lock (assetDataList)
            {
                assetDataList.Clear();
                // In classified mode, total asset "1" and total debt "3" hang under net asset "2".
                // Market value, available cash and both frozen rows hang under "1". Otherwise all
                // of these are roots.
                string totalParentId = isClassify ? "2" : "";
                string detailParentId = isClassify ? "1" : "";

                AddCreditAssetNode("总资产:", data.Sum(x => x.TotalAsset), "1", totalParentId);
                AddCreditAssetNode("净资产:", data.Sum(x => x.NetAsset), "2", "");
                AddCreditAssetNode("总负债:", data.Sum(x => x.TotalDebt), "3", totalParentId);
                AddCreditAssetNode("融资负债:", data.Sum(x => x.CreditBuyDebt), "4", "3");
                AddCreditAssetNode("融券负债:", data.Sum(x => x.CreditSellDebt), "5", "3");
                AddCreditAssetNode("总市值:", data.Sum(x => x.StockMarketValue), "6", detailParentId);
                AddCreditAssetNode("可用资金:", data.Sum(x => x.UsefulMoney), "7", detailParentId);
                AddCreditAssetNode("可取资金:", data.Sum(x => x.FetchLimit), "8", "");
                AddCreditAssetNode("可用保证金:", data.Sum(x => x.UsefulMargin), "9", "");
                // Today's profit is net asset minus previous net asset, less deposits, plus
                // withdrawals. For example, 105000 - 100000 - 3000 + 500 = 2500.
                AddCreditAssetNode("当日盈亏:", data.Sum(x => x.NetAsset - x.PreNetAsset - x.Deposit + x.Withdraw), "10", "");
                AddCreditAssetNode("浮动盈亏:", data.Sum(x => x.AssetProfit), "11", "");
                AddCreditAssetNode("融资盈亏:", data.Sum(x => x.CreditBuyProfit), "12", "");
                AddCreditAssetNode("融券盈亏:", data.Sum(x => x.CreditSellProfit), "13", "");
                AddCreditAssetNode("冻结资金:", data.Sum(x => x.FrozenCash), "14", detailParentId);
                AddCreditAssetNode("冻结手续费:", data.Sum(x => x.FrozenCommion), "15", detailParentId);
                AddCreditAssetNode("出金:", data.Sum(x => x.Withdraw), "16", "");
                AddCreditAssetNode("入金:", data.Sum(x => x.Deposit), "17", "");

                // The index is incremented before use, so the first record gets 11. Child Ids are
                // the parent Id followed by this index: "4" becomes "411" and "10" becomes "1011".
                int index = 10;
                foreach (AppCreditRealTimeCreditInfoData info in data)
                {
                    index++;
                    string nodeTitle = string.Concat(info.ServerId, "号节点:");
                    // Only the record for the current credit node gets option values on its
                    // available, fetchable and floating-profit rows.
                    bool isCurrentNode = info.ServerId == MtpNodeManger.Dft.CurCRTNodeId;

                    // Classified mode has no per-node rows under "1" and "2". The debt rows reach
                    // nodes only through "4" and "5".
                    if (!isClassify)
                    {
                        AddCreditAssetNode(nodeTitle, info.TotalAsset, string.Format("1{0}", index), "1");
                        AddCreditAssetNode(nodeTitle, info.NetAsset, string.Format("2{0}", index), "2");
                    }
                    AddCreditAssetNode(nodeTitle, info.CreditBuyDebt, string.Format("4{0}", index), "4");
                    AddCreditAssetNode(nodeTitle, info.CreditSellDebt, string.Format("5{0}", index), "5");

                    string marketValueId = string.Format("6{0}", index);
                    AddCreditAssetNode(nodeTitle, info.StockMarketValue, marketValueId, "6");
                    // The exchange breakdown forms a third level under this node's own
                    // market-value row, for example "611SH" under "611".
                    if (info.CreditMarketValue != null)
                    {
                        AddCreditAssetNode("沪市:", info.CreditMarketValue.SHMarketValue, string.Format("6{0}SH", index), marketValueId);
                        AddCreditAssetNode("深市:", info.CreditMarketValue.SZMarketValue, string.Format("6{0}SZ", index), marketValueId);
                        AddCreditAssetNode("京市:", info.CreditMarketValue.BJMarketValue, string.Format("6{0}BJ", index), marketValueId);
                    }

                    AddCreditAssetNode(nodeTitle, info.UsefulMoney, string.Format("7{0}", index), "7", isCurrentNode ? withDesptie : "");
                    AddCreditAssetNode(nodeTitle, info.FetchLimit, string.Format("8{0}", index), "8", isCurrentNode ? withDrowDesptie : "");
                    AddCreditAssetNode(nodeTitle, info.UsefulMargin, string.Format("9{0}", index), "9");
                    AddCreditAssetNode(nodeTitle, info.NetAsset - info.PreNetAsset - info.Deposit + info.Withdraw, string.Format("10{0}", index), "10");
                    AddCreditAssetNode(nodeTitle, info.AssetProfit, string.Format("11{0}", index), "11", isCurrentNode ? transferPosition : "");
                    AddCreditAssetNode(nodeTitle, info.CreditBuyProfit, string.Format("12{0}", index), "12");
                    AddCreditAssetNode(nodeTitle, info.CreditSellProfit, string.Format("13{0}", index), "13");
                    AddCreditAssetNode(nodeTitle, info.FrozenCash, string.Format("14{0}", index), "14");
                    AddCreditAssetNode(nodeTitle, info.FrozenCommion, string.Format("15{0}", index), "15");
                    AddCreditAssetNode(nodeTitle, info.Withdraw, string.Format("16{0}", index), "16");
                    AddCreditAssetNode(nodeTitle, info.Deposit, string.Format("17{0}", index), "17");
                }

                // The counter root "18" has one child. Its value comes from the first record with
                // a positive AssetJDAvailable and is not summed; it is 0 when no record qualifies.
                assetDataList.Add(new TreeAssetNode("柜台", "18", "", ""));
                double counterAvailable = 0d;
                AppCreditRealTimeCreditInfoData counterInfo = data.Find(z => z.AssetJDAvailable > 0d);
                if (counterInfo != null)
                    counterAvailable = counterInfo.AssetJDAvailable;
                string counterOption = "";
                // The counter row's option is set if any one of the three trading logins is
                // active.
                if (Global.StockTdLogined() || Global.CreditTdLogined() || Global.OptionTdLogined())
                    counterOption = counterDesptie;
                AddCreditAssetNode("可用资金:", counterAvailable, "1801", "18", counterOption);

                // Expanded state is captured before rebinding because it is only restored
                // afterwards by matching the "Id" key values.
                List<object> expandedIds = new List<object>();
                TreeAsset.GetNodeList().FindAll(n => n.Expanded).ForEach(n => expandedIds.Add(n.GetValue("Id")));
                int topVisibleIndex = TreeAsset.TopVisibleNodeIndex;
                object focusedId = null;
                // Focus is remembered and restored by the "Id" key field value, so it lands on
                // the same row after the rebind.
                if (TreeAsset.FocusedNode != null)
                    focusedId = TreeAsset.FocusedNode.GetValue("Id");

                // RefreshDataSource makes the tree reread the list even when the same instance was
                // already bound.
                TreeAsset.DataSource = assetDataList;
                TreeAsset.RefreshDataSource();

                // An Id that no longer has a row is skipped by the null-conditional. A focused Id
                // that no longer has a row leaves FocusedNode set to null.
                expandedIds.ForEach(id => TreeAsset.FindNodeByKeyID(id)?.Expand());
                TreeAsset.TopVisibleNodeIndex = topVisibleIndex;
                if (focusedId != null)
                    TreeAsset.FocusedNode = TreeAsset.FindNodeByKeyID(focusedId);

                // The first refresh in each mode sets the initial layout, and then its flag is
                // cleared so later refreshes keep the user's expansion. Classified mode reopens
                // only the three top summary levels.
                if (InitTreeLevel && !isClassify)
                {
                    TreeAsset.CollapseAll();
                    InitTreeLevel = false;
                }
                if (InitClassifyTreeLevel && isClassify)
                {
                    TreeAsset.CollapseAll();
                    TreeAsset.FindNodeByKeyID("1")?.Expand();
                    TreeAsset.FindNodeByKeyID("2")?.Expand();
                    TreeAsset.FindNodeByKeyID("3")?.Expand();
                    InitClassifyTreeLevel = false;
                }
            }
        }
    }
}
