/*
 * Builds and refreshes the rows of the asset tree list `TreeAsset`, for one futures account or for
 * a set of option trading accounts, and styles and explains the cells it shows. Each update method
 * sets `assetType` on the calling thread, then queues its work on the UI thread with
 * `BeginInvoke`. Under a lock on the shared `assetDataList` it clears the list and refills it with
 * `TreeAssetNode` rows. Each row's text is a padded label followed by a formatted amount, and the
 * list is then rebound to the tree. The cell-draw handler later parses those texts back into
 * numbers to colour profit rows, and the tooltip handler shows a hovered cell's value.
 */
namespace Jallazo.MyAsset
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList.ViewInfo;
    using Jallazo.Common;
    using Jallazo.Common.MetaData;
    using Jallazo.BizAdapter.Mvp;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;

    public partial class MyTreeAssetView : XtraUserControl
    {
        /// <summary>
        /// Replaces the tree content with twelve flat rows, ids "1" to "12", for a single futures
        /// account; nothing is nested and no expansion or focus state is kept across refreshes.
        /// assetType is switched to Future even when data is null, because the null check only runs
        /// later inside the queued delegate.
        /// </summary>
        public void UpdateCtpAssset(AppAssetData data)
        {
            assetType = AppAssetType.Future;
            // BeginInvoke returns immediately, so the rows appear after the caller has moved on.
            // Two quick calls are applied in order on the UI thread, and the later call wins.
            this.BeginInvoke(new EventHandler((o, e) =>
            {
     
                if (data == null)
                {
                    return;
                }

                // Both update methods lock the same list, so a clear and refill never interleaves
                // with another rebuild of assetDataList.
                lock (assetDataList)
                {
                    assetDataList.Clear();

                    // Labels are padded to width 25 so the amounts line up; "#,##0.00" uses the
                    // current culture, so 1234567.891 shows as "1,234,567.89" under an en-US
                    // culture.
                    string s1 = PadRightWhileDouble("总权益:", 25) + data.AssetTotal.ToString("#,##0.00");
                    var t1 = new TreeAssetNode(s1, "1");
                    assetDataList.Add(t1);

                    string s2 = PadRightWhileDouble("当日盈亏:", 25) + data.PositionProfit.ToString("#,##0.00");
                    var t2 = new TreeAssetNode(s2, "2");
                    assetDataList.Add(t2);

                    string s6 = PadRightWhileDouble("浮动盈亏:", 25) + data.AssetProfit.ToString("#,##0.00");
                    var t6 = new TreeAssetNode(s6, "3");
                    assetDataList.Add(t6);

                    string s7 = PadRightWhileDouble("平仓盈亏:", 25) + data.CloseProfit.ToString("#,##0.00");
                    var t7 = new TreeAssetNode(s7, "4");
                    assetDataList.Add(t7);

                    string s3 = PadRightWhileDouble("保证金:", 25) + data.AssetMargin.ToString("#,##0.00");
                    var t3 = new TreeAssetNode(s3, "5");
                    assetDataList.Add(t3);

                    string s4 = PadRightWhileDouble("冻结保证金:", 25) + data.AssetFrozenMargin.ToString("#,##0.00");
                    var t4 = new TreeAssetNode(s4, "6");
                    assetDataList.Add(t4);

                    string s5 = PadRightWhileDouble("可用资金:", 25) + data.AssetAvailable.ToString("#,##0.00");
                    var t5 = new TreeAssetNode(s5, "7");
                    assetDataList.Add(t5);
                    string s5_1 = PadRightWhileDouble("可取资金:", 25) + data.AssetWithdrawable.ToString("#,##0.00");
                    string desp3 = "";
                    // The withdrawable row carries ctpWithDrowDesptie as its fourth argument only
                    // when a stock, credit or option trading session is logged in; otherwise that
                    // argument is empty.
                    if (Global.StockTdLogined() || Global.CreditTdLogined() || Global.OptionTdLogined())
                    {
                        desp3 = ctpWithDrowDesptie;
                    }
                    var t5_2 = new TreeAssetNode(s5_1, "8", "", desp3);
                    assetDataList.Add(t5_2);

                    string s8 = PadRightWhileDouble("手续费:", 25) + data.Commission.ToString("#,##0.00");
                    var t8 = new TreeAssetNode(s8, "9");
                    assetDataList.Add(t8);

                    string s9 = PadRightWhileDouble("冻结手续费:", 25) + data.FrozenCommion.ToString("#,##0.00");
                    var t9 = new TreeAssetNode(s9, "10");
                    assetDataList.Add(t9);

                    string s10 = PadRightWhileDouble("出金:", 25) + data.Withdraw.ToString("#,##0.00");
                    var t10 = new TreeAssetNode(s10, "11");
                    assetDataList.Add(t10);

                    string s11 = PadRightWhileDouble("入金:", 25) + data.Deposit.ToString("#,##0.00");
                    var t11 = new TreeAssetNode(s11, "12");
                    assetDataList.Add(t11);

                    // The same list instance is assigned again, so RefreshDataSource is what makes
                    // the tree re-read the rebuilt rows.
                    TreeAsset.DataSource = assetDataList;
                    TreeAsset.RefreshDataSource();
                }

            }));

        }

        /// <summary>
        /// Builds a three-level view for option accounts. A grand-total equity row "1" comes first,
        /// then a "快速柜台" group "0" with summed rows "500" to "508", then per-server detail rows
        /// nested under several of those sums, and last a "普通柜台" group "6". Expanded nodes, the
        /// scroll position and the focused node are captured before rebinding and restored
        /// afterwards.
        /// </summary>
        public void UpdateOptionAsset(List<AppOptionTradingAccountData> data)
        {
            assetType = AppAssetType.Option;
            this.BeginInvoke(new EventHandler((o, e) =>
            {
                if (data == null)
                {
                    return;
                }

                lock (assetDataList)
                {
                    assetDataList.Clear();

                    // In classify mode the summed rows 501, 502 and 505 to 508 are passed "500" as
                    // their third argument and so nest under the fast-counter equity row.
                    // Otherwise they pass "0", like rows 500, 503 and 504.
                    string fastDesp = isClassify ? "500" : "0";

                    //普通柜台可用资金
                    double counterDefaultMoney = 0;
                    // Only the first account with a positive CounterUsefulMoney counts; if none
                    // has one the ordinary-counter money stays 0.
                    var first = data.Find(z => z.CounterUsefulMoney > 0);
                    if (first != null)
                    {
                        counterDefaultMoney = first.CounterUsefulMoney;
                    }
                    //权益
                    var totAssetValue = data.Sum(x => x.TotAsset) + counterDefaultMoney;
                    string s1 = PadRightWhileDouble("权益:", 20) + totAssetValue.ToString("#,##0.00");
                    var t1 = new TreeAssetNode(s1, "1", "","刷新");
                    assetDataList.Add(t1);

                    //快速柜台
                    TreeAssetNode t99 = new TreeAssetNode("快速柜台", "0");
                    assetDataList.Add(t99);

                    //权益
                    var totFastAssetValue = data.Sum(x => x.TotAsset);
                    string totFastAssetValue1 = PadRightWhileDouble("权益:", 20) + totFastAssetValue.ToString("#,##0.00");
                    var t500 = new TreeAssetNode(totFastAssetValue1, "500", "0");
                    assetDataList.Add(t500);

                    //预计权利金收支
                    var totFastMarketValue = data.Sum(x => x.TotMarketValue);
                    string totFastMarketValue1 = PadRightWhileDouble("预计权利金收支:", 20) + totFastMarketValue.ToString("#,##0.00");
                    var t501 = new TreeAssetNode(totFastMarketValue1, "501", fastDesp);
                    assetDataList.Add(t501);

                    var usefulFastMoneyValue = data.Sum(x => x.UsefulMoney);
                    string usefulFastMoneyValue1 = PadRightWhileDouble("可用资金:", 20) + usefulFastMoneyValue.ToString("#,##0.00");
                    var t502 = new TreeAssetNode(usefulFastMoneyValue1, "502", fastDesp);
                    assetDataList.Add(t502);

                    var fetchFastMoneyValue = data.Sum(x => x.FetchLimit);
                    string fetchFastMoneyValue1 = PadRightWhileDouble("可取资金:", 20) + fetchFastMoneyValue.ToString("#,##0.00");
                    var t503 = new TreeAssetNode(fetchFastMoneyValue1, "503", "0");
                    assetDataList.Add(t503);

                    var totRoyalty = data.Sum(x => x.TotRoyalty);
                    string totRoyalty1 = PadRightWhileDouble("权利金收益:", 20) + totRoyalty.ToString("#,##0.00");
                    var t504 = new TreeAssetNode(totRoyalty1, "504", "0");
                    assetDataList.Add(t504);

                    //浮动盈亏
                    var floatProfitValue = data.Sum(x => x.TotPostProfit);
                    string floatProfitValue1 = PadRightWhileDouble("浮动盈亏:", 20) + floatProfitValue.ToString("#,##0.00");
                    var t505 = new TreeAssetNode(floatProfitValue1, "505", fastDesp);
                    assetDataList.Add(t505);

                    var frozenCash = data.Sum(x => x.FrozenCash);
                    string totFrozenCash1 = PadRightWhileDouble("冻结资金:", 20) + frozenCash.ToString("#,##0.00");
                    var t506 = new TreeAssetNode(totFrozenCash1, "506", fastDesp);
                    assetDataList.Add(t506);

                    //出金
                    var withdraw = data.Sum(x => x.Withdraw);
                    string withdraw1 = PadRightWhileDouble("出金:", 20) + withdraw.ToString("#,##0.00");
                    var t507 = new TreeAssetNode(withdraw1, "507", fastDesp);
                    assetDataList.Add(t507);

                    //入金
                    var deposit = data.Sum(x => x.Deposit);
                    string deposit1 = PadRightWhileDouble("入金:", 20) + deposit.ToString("#,##0.00");
                    var t508 = new TreeAssetNode(deposit1, "508", fastDesp);
                    assetDataList.Add(t508);

                    // i numbers the accounts from 1 and makes the detail ids unique per account by
                    // suffixing the parent id: the first account's available-funds row is "5021",
                    // the tenth's is "50210".
                    int i = 0;
                    foreach (AppOptionTradingAccountData item in data)
                    {

                        i++;
                        string i502 = string.Format("502{0}", i);
                        double minorAccount = item.LiveUsefulMoney;//可用资金
                        string s2 = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Option) + ":", 20) + minorAccount.ToString("#,##0.00");
                        string desp2 = "";
                        // Only the account whose ServerId matches the currently selected option
                        // node gets a description; if CurOPTNode is null the comparison is against
                        // null and no row is marked.
                        if (item.ServerId == MtpNodeManger.Dft.CurOPTNode?.nodeId)
                        {
                            desp2 = counterDesptie;
                        }
                        var t2 = new TreeAssetNode(s2, i502, "502", desp2);
                        assetDataList.Add(t2);

                        string i503 = string.Format("503{0}", i);
                        double minorAccount2 = item.FetchLimit;//可取资金
                        string s3 = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Option) + ":", 20) + minorAccount2.ToString("#,##0.00");
                        string desp3 = "";
                        if (item.ServerId == MtpNodeManger.Dft.CurOPTNode?.nodeId)
                        {
                            desp3 = optWithDrowDesptie;
                        }
                        var t3 = new TreeAssetNode(s3, i503, "503", desp3);
                        assetDataList.Add(t3);

                        string i506 = string.Format("506{0}", i);
                        double minorAccount5 = item.FrozenCash;//冻结资金
                        // Frozen cash, withdrawal and deposit details use "0.00", so they show no
                        // thousands separator: 12345.6 becomes "12345.60", while the summed rows
                        // above would show "12,345.60".
                        string s6 = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Option) + ":", 20) + minorAccount5.ToString("0.00");
                        var t6 = new TreeAssetNode(s6, i506, "506");
                        assetDataList.Add(t6);

                        string i507 = string.Format("507{0}", i);
                        double minorAccount6 = item.Withdraw;//出金
                        string s7 = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Option) + ":", 20) + minorAccount6.ToString("0.00");
                        var t7 = new TreeAssetNode(s7, i507, "507");
                        assetDataList.Add(t7);

                        string i508 = string.Format("508{0}", i);
                        double minorAccount7 = item.Deposit;//入金
                        string s8 = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Option) + ":", 20) + minorAccount7.ToString("0.00");
                        var t8 = new TreeAssetNode(s8, i508, "508");
                        assetDataList.Add(t8);
                    }

                    //普通柜台
                    TreeAssetNode t100 = new TreeAssetNode("普通柜台", "6");
                    assetDataList.Add(t100);

                    // The ordinary counter's available funds are the same single amount that was
                    // added into the grand total.
                    double minorAccount2_1 = counterDefaultMoney;//可用资金
                    string s11 = PadRightWhileDouble("可用资金:", 20) + minorAccount2_1.ToString("#,##0.00");
                    string desp2_1 = "";
                    if (Global.StockTdLogined() || Global.CreditTdLogined() || Global.OptionTdLogined())
                    {
                        desp2_1 = counterDesptie;
                    }
                    var t11 = new TreeAssetNode(s11, "62", "6", desp2_1);
                    assetDataList.Add(t11);

                    // Expanded node ids, the top visible row and the focused id are read from the
                    // tree before rebinding. The rebind recreates the nodes, so they are matched
                    // again afterwards by their "Id" value.
                    List<object> ids = new List<object>();
                    TreeAsset.GetNodeList().FindAll(n => n.Expanded).ForEach(n => { ids.Add(n.GetValue("Id")); });

                    int top = TreeAsset.TopVisibleNodeIndex;

                    object focusId = null;
                    if (TreeAsset.FocusedNode != null)
                    {
                        focusId = TreeAsset.FocusedNode.GetValue("Id");
                    }

                    TreeAsset.DataSource = assetDataList;
                    TreeAsset.RefreshDataSource();

                    // Ids whose rows no longer exist find no node and are skipped by the
                    // null-conditional.
                    ids.ForEach(id => { TreeAsset.FindNodeByKeyID(id)?.Expand(); });

                    TreeAsset.TopVisibleNodeIndex = top;
                    if (focusId != null)
                    {
                        // If the focused row has vanished, FindNodeByKeyID returns null and focus
                        // is cleared.
                        TreeAsset.FocusedNode = TreeAsset.FindNodeByKeyID(focusId);
                    }

                    // These one-time resets replace the restored expansion on the first load for
                    // each mode. Because the flags are then cleared, later refreshes keep the
                    // user's expanded state.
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
                        // In classify mode the fast-counter equity row "500" is also opened, so
                        // its nested sums are visible from the start.
                        var fastClassNode = TreeAsset.FindNodeByKeyID("500");
                        fastClassNode?.Expand();

                        InitClassifyTreeLevel = false;
                    }

                }

            }));

        }

        /// <summary>
        /// Reads the number between the first ':' and the first '(' of a cell text, e.g.
        /// "X:12.5(abc)" gives 12.5. Empty text, text without '(' or without ':', and unparsable
        /// numbers all give 0.
        /// </summary>
        private double GetCellDoubleValue(string cellvalue)
        {
            if (string.IsNullOrEmpty(cellvalue))
            {
                return 0;
            }

            if (!cellvalue.Contains('('))
            {
                return 0;
            }

            string s = cellvalue;
            string[] arr = s.Split(':');
            if (arr.Length < 2)
            {
                return 0;
            }

            double num = 0;
            string ss = arr[1].Substring(0, arr[1].Trim('\0').IndexOf('('));
            double.TryParse(ss, out num);

            return num;
        }

        /// <summary>
        /// Parses everything after the first ':' (trailing and leading '\0' trimmed) as a double.
        /// Text without ':' or a number that fails to parse gives 0, which the draw handler treats
        /// like a zero value.
        /// </summary>
        private double GetCellDoubleValue2(string cellvalue)
        {
            if (string.IsNullOrEmpty(cellvalue))
            {
                return 0;
            }

            string s = cellvalue;
            string[] arr = s.Split(':');
            if (arr.Length < 2)
            {
                return 0;
            }

            double num = 0;
            double.TryParse(arr[1].Trim('\0'), out num);

            return num;
        }

        /// <summary>
        /// Colours profit cells red when the parsed amount is positive, green when negative and
        /// white when zero. Cells in the column named "Option" keep their default appearance.
        /// </summary>
        private void TreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            TreeListNode parentNode = e.Node.ParentNode;

            string columnvalue = e.Node.GetDisplayText(0);
            // Root rows have no parent, so "NA" stands in for the parent text and they fall into
            // the second branch.
            string pcolumnvalue = "NA";
            if (e.Node.ParentNode != null)
            {
                pcolumnvalue = e.Node.ParentNode.GetDisplayText(0);
            }

            // Children of the fast-counter group are coloured only when their own text names a
            // profit field, which here is row 505's floating profit when it sits under "0".
            if (pcolumnvalue.Contains("快速柜台"))
            {
                if (string.IsNullOrEmpty(columnvalue))
                {
                    return;
                }

                if (columnvalue.Contains("当日盈亏") || columnvalue.Contains("浮动盈亏"))
                {
                    double num = this.GetCellDoubleValue2(columnvalue);
                    if (num > 0)
                    {
                        if (e.Column.Name != "Option")
                        {
                            e.Appearance.Options.UseBackColor = true;
                            e.Appearance.ForeColor = Color.Red;
                            e.Appearance.Options.UseForeColor = true;
                        }
                    }
                    else if (num < 0)
                    {
                        if (e.Column.Name != "Option")
                        {
                            e.Appearance.Options.UseBackColor = true;
                            e.Appearance.ForeColor = Color.Green;
                            e.Appearance.Options.UseForeColor = true;
                        }
                    }
                    else
                    {
                        if (e.Column.Name != "Option")
                        {
                            e.Appearance.Options.UseBackColor = true;
                            e.Appearance.ForeColor = Color.White;
                            e.Appearance.Options.UseForeColor = true;
                        }
                    }

                }
            }
            else
            {
                if (string.IsNullOrEmpty(pcolumnvalue))
                {
                    return;
                }

                // Elsewhere a cell is coloured when either it or its parent names a profit field.
                // That covers the futures profit rows as well as any row nested under a profit
                // row.
                if (pcolumnvalue.Contains("当日盈亏") || pcolumnvalue.Contains("浮动盈亏") || pcolumnvalue.Contains("平仓盈亏")
                    || columnvalue.Contains("当日盈亏") || columnvalue.Contains("浮动盈亏") || columnvalue.Contains("平仓盈亏"))
                {
                    // The number is always parsed from the cell's own text, even when only the
                    // parent matched.
                    double num = this.GetCellDoubleValue2(columnvalue);
                    if (num > 0)
                    {
                        if (e.Column.Name != "Option")
                        {
                            e.Appearance.Options.UseBackColor = true;
                            e.Appearance.ForeColor = Color.Red;
                            e.Appearance.Options.UseForeColor = true;
                        }
                    }
                    else if (num < 0)
                    {
                        if (e.Column.Name != "Option")
                        {
                            e.Appearance.Options.UseBackColor = true;
                            e.Appearance.ForeColor = Color.Green;
                            e.Appearance.Options.UseForeColor = true;
                        }
                    }
                    else
                    {
                        if (e.Column.Name != "Option")
                        {
                            e.Appearance.Options.UseBackColor = true;
                            e.Appearance.ForeColor = Color.White;
                            e.Appearance.Options.UseForeColor = true;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Supplies a tooltip for the tree cell under the mouse. Its text is the cell value only,
        /// since the format string uses just the first argument. Embedded '\0' characters are
        /// removed so the tip does not show stray control characters.
        /// </summary>
        private void MyTip_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl is TreeList)
            {
                TreeList t = (TreeList)e.SelectedControl;
                TreeListHitInfo info = t.CalcHitInfo(e.ControlMousePosition);
                if (info.HitInfoType == HitInfoType.Cell)
                {
                    object o = new TreeListCellToolTipInfo(info.Node, info.Column, null);
                    string s = string.Format("{0}", info.Node[info.Column], info.Column.VisibleIndex, info.Node.Id);
                    string ss1 = s.Replace("\0", "");
                    e.Info = new DevExpress.Utils.ToolTipControlInfo(o, ss1);
                }
            }
        }

        /// <summary>
        /// Resolves a server id to the display name used as the label of per-account detail rows.
        /// </summary>
        private string GetNodeDescription(string nodeId,ApiLoginType loginType)
        {
            return LoginV2Presenter.Instance.GetNodeDescription(nodeId, loginType);
        }

        /// <summary>
        /// Releases the designer-created components before the base control disposes itself; on the
        /// finalizer path (disposing false) only the base runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
