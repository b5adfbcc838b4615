/*
 * Builds the asset summary shown in the TreeAsset tree list, for either a CTP account or a set of
 * option trading accounts. Each row is a padded label followed by a formatted number. Rows are
 * linked into a tree by string keys: the second TreeAssetNode argument is a row's key and the
 * third names the key of the row it sits under. Both update methods set assetType at once, then
 * use BeginInvoke to rebuild the shared assetDataList on the UI thread while holding a lock on it,
 * and finally rebind the list. The option update also saves and restores expansion, scroll
 * position and focus around the rebind. A custom-draw handler parses the number back out of a
 * row's text to colour profit rows, and a tooltip handler shows a cell's text with '\0' characters
 * removed.
 */
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.MyAsset
{
    public partial class MyTreeAssetView : XtraUserControl
    {
        /// <summary>
        /// Follows ParentNode links upward until one is null and returns that node. A top-level
        /// node returns itself, and a null argument throws on the first ParentNode access.
        /// </summary>
        public TreeListNode FindRootNode(TreeListNode treeNode)
        {
            TreeListNode temp = treeNode;
            while (temp.ParentNode != null)
            {
                temp = temp.ParentNode;
            }
            return temp;
        }

        /// <summary>
        /// assetType changes on the caller's thread as soon as this is called. The list rebuild
        /// runs later on the UI thread, so assetType changes even when data is null and the
        /// callback returns early.
        /// </summary>
        public void UpdateCtpAssset(AppAssetData data)
        {
            assetType = AppAssetType.AssetCTP;
            BeginInvoke(new EventHandler((c, d) =>
            {
                if (data == null)
                {
                    return;
                }
                // assetDataList is the same instance that is bound as TreeAsset.DataSource, so
                // clearing and refilling it changes the bound source in place. The lock keeps the
                // two update methods from interleaving their rebuilds of this list.
                lock (assetDataList)
                {
                    assetDataList.Clear();

                    // Each CTP row is the label padded by PadRightWhileDouble to width 25,
                    // followed by the value in "#,##0.00" format. For example, 1234567.891 is
                    // shown as "1,234,567.89".
                    string nameVal = PadRightWhileDouble("总权益:", 25);
                    string realVal = nameVal + data.AssetTotal.ToString("#,##0.00");
                    // The twelve CTP rows use keys "1" to "12" and all have an empty third
                    // argument, so the tree is flat. Only row "8" can carry option text.
                    TreeAssetNode asset0 = new TreeAssetNode(realVal, "1", "", "");
                    assetDataList.Add(asset0);

                    nameVal = PadRightWhileDouble("当日盈亏:", 25);
                    realVal = nameVal + data.PositionProfit.ToString("#,##0.00");
                    TreeAssetNode asset1 = new TreeAssetNode(realVal, "2", "", "");
                    assetDataList.Add(asset1);

                    nameVal = PadRightWhileDouble("浮动盈亏:", 25);
                    realVal = nameVal + data.AssetProfit.ToString("#,##0.00");
                    TreeAssetNode asset2 = new TreeAssetNode(realVal, "3", "", "");
                    assetDataList.Add(asset2);

                    nameVal = PadRightWhileDouble("平仓盈亏:", 25);
                    realVal = nameVal + data.CloseProfit.ToString("#,##0.00");
                    TreeAssetNode asset3 = new TreeAssetNode(realVal, "4", "", "");
                    assetDataList.Add(asset3);

                    nameVal = PadRightWhileDouble("保证金:", 25);
                    realVal = nameVal + data.AssetMargin.ToString("#,##0.00");
                    TreeAssetNode asset4 = new TreeAssetNode(realVal, "5", "", "");
                    assetDataList.Add(asset4);

                    nameVal = PadRightWhileDouble("冻结保证金:", 25);
                    realVal = nameVal + data.AssetFrozenMargin.ToString("#,##0.00");
                    TreeAssetNode asset5 = new TreeAssetNode(realVal, "6", "", "");
                    assetDataList.Add(asset5);

                    nameVal = PadRightWhileDouble("可用资金:", 25);
                    realVal = nameVal + data.AssetAvailable.ToString("#,##0.00");
                    TreeAssetNode asset6 = new TreeAssetNode(realVal, "7", "", "");
                    assetDataList.Add(asset6);

                    nameVal = PadRightWhileDouble("可取资金:", 25);
                    realVal = nameVal + data.AssetWithdrawable.ToString("#,##0.00");
                    var option = "";
                    // The withdrawable row gets ctpWithDrowDesptie as its option text only when at
                    // least one of the stock, credit or option trading sessions reports logged in.
                    // Otherwise its option is empty.
                    if (Global.StockTdLogined() || Global.CreditTdLogined() || Global.OptionTdLogined())
                    {
                        option = ctpWithDrowDesptie;
                    }
                    TreeAssetNode asset7 = new TreeAssetNode(realVal, "8", "", option);
                    assetDataList.Add(asset7);

                    nameVal = PadRightWhileDouble("手续费:", 25);
                    realVal = nameVal + data.Commission.ToString("#,##0.00");
                    TreeAssetNode asset8 = new TreeAssetNode(realVal, "9", "", "");
                    assetDataList.Add(asset8);

                    nameVal = PadRightWhileDouble("冻结手续费:", 25);
                    realVal = nameVal + data.FrozenCommion.ToString("#,##0.00");
                    TreeAssetNode asset9 = new TreeAssetNode(realVal, "10", "", "");
                    assetDataList.Add(asset9);

                    nameVal = PadRightWhileDouble("出金:", 25);
                    realVal = nameVal + data.Withdraw.ToString("#,##0.00");
                    TreeAssetNode asset10 = new TreeAssetNode(realVal, "11", "", "");
                    assetDataList.Add(asset10);

                    nameVal = PadRightWhileDouble("入金:", 25);
                    realVal = nameVal + data.Deposit.ToString("#,##0.00");
                    TreeAssetNode asset11 = new TreeAssetNode(realVal, "12", "", "");
                    assetDataList.Add(asset11);

                    // The same list is assigned again and RefreshDataSource is called, which makes
                    // the tree reread the contents that were just changed in place.
                    TreeAsset.DataSource = assetDataList;
                    TreeAsset.RefreshDataSource();
                }
            }));
        }

        /// <summary>
        /// An empty list is valid input. Every Sum returns 0, Find returns null so the counter
        /// amount stays 0, and the per-account loop adds no rows.
        /// </summary>
        public void UpdateOptionAsset(List<AppOptionTradingAccountData> data)
        {
            assetType = AppAssetType.AssetOPT;
            BeginInvoke(new EventHandler((c, d) =>
            {
                if (data == null)
                {
                    return;
                }
                lock (assetDataList)
                {
                    assetDataList.Clear();
                    // op is the parent key for rows 501, 502 and 505 to 508. In classify mode it
                    // is "500", so those rows nest under the row-500 equity row. Otherwise it is
                    // "0", so they become siblings of row 500 directly under the "0" header. Rows
                    // 500, 503 and 504 are always under "0".
                    var op = isClassify == true ? "500" : "0";
                    double fastCounterAvailable = 0;
                    // Only the first account whose CounterUsefulMoney is positive contributes this
                    // amount. Any other positive values are ignored.
                    var fastCounterAccout = data.Find(z => z.CounterUsefulMoney > 0);
                    if (fastCounterAccout != null)
                    {
                        fastCounterAvailable = fastCounterAccout.CounterUsefulMoney;
                    }

                    // The top row "1" is total TotAsset plus the counter amount. For example,
                    // accounts with 1000 and 500 and a counter amount of 200 give 1,700.00, while
                    // row "500" below shows only 1,500.00.
                    var sumQuanyi = data.Sum(x => x.TotAsset) + fastCounterAvailable;
                    string nameVal = PadRightWhileDouble("权益:", 20);
                    string realVal = nameVal + sumQuanyi.ToString("#,##0.00");
                    TreeAssetNode mem05 = new TreeAssetNode(realVal, "1", "", "刷新");
                    assetDataList.Add(mem05);

                    TreeAssetNode mem01 = new TreeAssetNode("快速柜台", "0", "", "");
                    assetDataList.Add(mem01);

                    sumQuanyi = data.Sum(x => x.TotAsset);
                    nameVal = PadRightWhileDouble("权益:", 20);
                    realVal = nameVal + sumQuanyi.ToString("#,##0.00");
                    mem05 = new TreeAssetNode(realVal, "500", "0", "");
                    assetDataList.Add(mem05);

                    var sumQuanLiJIn = data.Sum(x => x.TotMarketValue);
                    nameVal = PadRightWhileDouble("预计权利金收支:", 20);
                    realVal = nameVal + sumQuanLiJIn.ToString("#,##0.00");
                    mem05 = new TreeAssetNode(realVal, "501", op, "");
                    assetDataList.Add(mem05);

                    var sumUserAvailable = data.Sum(x => x.UsefulMoney);
                    nameVal = PadRightWhileDouble("可用资金:", 20);
                    realVal = nameVal + sumUserAvailable.ToString("#,##0.00");
                    mem05 = new TreeAssetNode(realVal, "502", op, "");
                    assetDataList.Add(mem05);

                    var sumUserTixian = data.Sum(x => x.FetchLimit);
                    nameVal = PadRightWhileDouble("可取资金:", 20);
                    realVal = nameVal + sumUserTixian.ToString("#,##0.00");
                    mem05 = new TreeAssetNode(realVal, "503", "0", "");
                    assetDataList.Add(mem05);

                    var sumQuanLiSy = data.Sum(x => x.TotRoyalty);
                    nameVal = PadRightWhileDouble("权利金收益:", 20);
                    realVal = nameVal + sumQuanLiSy.ToString("#,##0.00");
                    mem05 = new TreeAssetNode(realVal, "504", "0", "");
                    assetDataList.Add(mem05);

                    var sumFloat = data.Sum(x => x.TotPostProfit);
                    nameVal = PadRightWhileDouble("浮动盈亏:", 20);
                    realVal = nameVal + sumFloat.ToString("#,##0.00");
                    mem05 = new TreeAssetNode(realVal, "505", op, "");
                    assetDataList.Add(mem05);

                    var sumForzenAsset = data.Sum(x => x.FrozenCash);
                    nameVal = PadRightWhileDouble("冻结资金:", 20);
                    realVal = nameVal + sumForzenAsset.ToString("#,##0.00");
                    mem05 = new TreeAssetNode(realVal, "506", op, "");
                    assetDataList.Add(mem05);

                    var sumMoneyOut = data.Sum(x => x.Withdraw);
                    nameVal = PadRightWhileDouble("出金:", 20);
                    realVal = nameVal + sumMoneyOut.ToString("#,##0.00");
                    mem05 = new TreeAssetNode(realVal, "507", op, "");
                    assetDataList.Add(mem05);

                    var sumMoneyIn = data.Sum(x => x.Deposit);
                    nameVal = PadRightWhileDouble("入金:", 20);
                    realVal = nameVal + sumMoneyIn.ToString("#,##0.00");
                    mem05 = new TreeAssetNode(realVal, "508", op, "");
                    assetDataList.Add(mem05);

                    // Per-account rows are keyed by a three-digit group key followed by a 1-based
                    // account index. For example, the second account's available-funds row is
                    // "5022", placed under parent "502", and the same index is used for groups
                    // 503, 506, 507 and 508.
                    var i = 0;
                    foreach (var item in data)
                    {
                        i++;
                        var id = string.Format("502{0}", i);
                        var itemValue = item.LiveUsefulMoney;
                        nameVal = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.ApiOPT) + ":", 20);
                        realVal = nameVal + itemValue.ToString("#,##0.00");
                        var ordro = "";
                        // Only the account whose ServerId equals the current OPT node's nodeId
                        // gets counterDesptie as its option text. When CurOPTNode is null, the
                        // comparison is made against null.
                        if (item.ServerId == MtpNodeManger.Dft.CurOPTNode?.nodeId)
                        {
                            ordro = counterDesptie;
                        }
                        var mem1 = new TreeAssetNode(realVal, id, "502", ordro);
                        assetDataList.Add(mem1);

                        id = string.Format("503{0}", i);
                        itemValue = item.FetchLimit;
                        nameVal = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.ApiOPT) + ":", 20);
                        realVal = nameVal + itemValue.ToString("#,##0.00");
                        ordro = "";
                        if (item.ServerId == MtpNodeManger.Dft.CurOPTNode?.nodeId)
                        {
                            // The withdrawable row of the current OPT node's account gets
                            // optWithDrowDesptie. The available-funds row above uses
                            // counterDesptie instead.
                            ordro = optWithDrowDesptie;
                        }
                        var mem2 = new TreeAssetNode(realVal, id, "503", ordro);
                        assetDataList.Add(mem2);

                        id = string.Format("506{0}", i);
                        itemValue = item.FrozenCash;
                        nameVal = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.ApiOPT) + ":", 20);
                        // The per-account frozen, withdraw and deposit rows use "0.00" with no
                        // thousands separator, unlike the summed rows. For example, 1234.5 is
                        // shown as "1234.50".
                        realVal = nameVal + itemValue.ToString("0.00");
                        var mem3 = new TreeAssetNode(realVal, id, "506", "");
                        assetDataList.Add(mem3);

                        id = string.Format("507{0}", i);
                        itemValue = item.Withdraw;
                        nameVal = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.ApiOPT) + ":", 20);
                        realVal = nameVal + itemValue.ToString("0.00");
                        var mem4 = new TreeAssetNode(realVal, id, "507", "");
                        assetDataList.Add(mem4);

                        id = string.Format("508{0}", i);
                        itemValue = item.Deposit;
                        nameVal = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.ApiOPT) + ":", 20);
                        realVal = nameVal + itemValue.ToString("0.00");
                        var mem5 = new TreeAssetNode(realVal, id, "508", "");
                        assetDataList.Add(mem5);
                    }

                    // Header row "6" has a single child, "62", which shows the same counter amount
                    // that was added into row "1". Its option text depends on the same three login
                    // checks used for the CTP withdrawable row.
                    TreeAssetNode mem11 = new TreeAssetNode("普通柜台", "6", "", "");
                    assetDataList.Add(mem11);

                    {
                        double value = fastCounterAvailable;
                        nameVal = PadRightWhileDouble("可用资金:", 20);
                        realVal = nameVal + value.ToString("#,##0.00");
                        var ordro = "";
                        if (Global.StockTdLogined() || Global.CreditTdLogined() || Global.OptionTdLogined())
                        {
                            ordro = counterDesptie;
                        }
                        TreeAssetNode mem02 = new TreeAssetNode(realVal, "62", "6", ordro);
                        assetDataList.Add(mem02);
                    }


                    // Rebinding rebuilds the tree's nodes, so the Id values of expanded nodes are
                    // collected first. They are re-expanded by key afterwards. Keys that no longer
                    // exist return null from FindNodeByKeyID and are skipped through the ?. call.
                    List<object> ids = new List<object>();
                    TreeAsset.GetNodeList().FindAll(n => n.Expanded).ForEach(n =>
                    {
                        ids.Add(n.GetValue("Id"));
                    });



                    // The scroll position and the focused node's Id are saved for the same reason.
                    // Focus is restored by key only when a node had focus before the rebind.
                    var topVisibleNodeIndex = TreeAsset.TopVisibleNodeIndex;
                    object focusedNodeId = null;
                    if (TreeAsset.FocusedNode != null)
                        focusedNodeId = TreeAsset.FocusedNode.GetValue("Id");

                    TreeAsset.DataSource = assetDataList;
                    TreeAsset.RefreshDataSource();

                    ids.ForEach(id =>
                    {
                        TreeAsset.FindNodeByKeyID(id)?.Expand(false);
                    });
                    TreeAsset.TopVisibleNodeIndex = topVisibleNodeIndex;
                    if (focusedNodeId != null)
                    {
                        TreeAsset.FocusedNode = TreeAsset.FindNodeByKeyID(focusedNodeId);
                    }
                    // This is a one-time initial layout for each mode. On the first rebuild with
                    // the flag set, the restored state is replaced by a fully collapsed tree
                    // showing only level 0. The flag is then cleared so later refreshes keep the
                    // user's expansion. Classify mode also opens row "500".
                    if (InitTreeLevel && isClassify == false)
                    {
                        TreeAsset.CollapseAll();
                        TreeAsset.ExpandToLevel(0);
                        InitTreeLevel = false;
                    }

                    if (InitClassifyTreeLevel && isClassify == true)
                    {
                        TreeAsset.CollapseAll();
                        TreeAsset.ExpandToLevel(0);
                        TreeAsset.FindNodeByKeyID("500")?.Expand(false);
                        InitClassifyTreeLevel = false;
                    }
                }
            }));
        }

        /// <summary>
        /// The number must lie between the first ':' and a '(' in the text. For example, "X:
        /// 12.5(3%)" gives values[1] " 12.5(3%)", the substring " 12.5", and the result 12.5. Text
        /// without '(' or ':' returns 0, and so does an unparseable substring, because TryParse
        /// leaves the result at 0.
        /// </summary>
        double GetCellDoubleValue(String cellvalue)
        {
            if (String.IsNullOrEmpty(cellvalue))
            {
                return 0;
            }
            if (cellvalue.Contains('(') == false)
            {
                return 0;
            }
            var str = cellvalue;
            var values = str.Split(':');
            if (values.Length < 2)
            {
                return 0;
            }
            double result = 0;
            // IndexOf is computed on the '\0'-trimmed segment, but Substring is applied to the
            // untrimmed segment.
            String s = values[1].Substring(0, values[1].Trim('\0').IndexOf('('));
            double.TryParse(s, out result);
            return result;
        }

        /// <summary>
        /// This parses the whole segment after the first ':' with '\0' characters trimmed. Any
        /// further ':' segments are ignored. double.TryParse without explicit styles accepts
        /// surrounding whitespace and group separators of the current culture, so "Label:
        /// -1,234.50" yields -1234.5 under a culture that uses ',' for grouping. Failure returns 0.
        /// </summary>
        double GetCellDoubleValue2(String cellvalue)
        {
            if (String.IsNullOrEmpty(cellvalue))
            {
                return 0;
            }
            var str = cellvalue;
            var values = str.Split(':');
            if (values.Length < 2)
            {
                return 0;
            }
            double result = 0;
            double.TryParse(values[1].Trim('\0'), out result);
            return result;
        }

        /// <summary>
        /// A row's colour is decided from display text, not from data fields. A top-level row has
        /// parent text "NA", so it falls into the else branch. Under the "快速柜台" header, only the
        /// two listed labels are coloured. Elsewhere, a row is coloured when its own text or its
        /// parent's text contains any of the three profit labels, which covers the per-account
        /// children of a profit row.
        /// </summary>
        private void TreeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            var itemVal = e.Node.GetDisplayText(0);
            var itemParentVal = "NA";
            if (e.Node.ParentNode != null)
            {
                itemParentVal = e.Node.ParentNode.GetDisplayText(0);
            }

            if (itemParentVal.Contains("快速柜台"))
            {
                if (string.IsNullOrEmpty(itemVal))
                {
                    return;
                }
                if (itemVal.Contains("当日盈亏") || itemVal.Contains("浮动盈亏"))
                {
                    // The value parsed from this row's own text decides the colour: positive is
                    // red, negative is green, and zero or unparseable is white. The "Option"
                    // column is never recoloured.
                    var cellVal = GetCellDoubleValue2(itemVal);
                    if (cellVal > 0)
                    {
                        if (e.Column.Name != "Option")
                        {
                            e.Appearance.Options.UseBackColor = true;
                            e.Appearance.ForeColor = Color.Red;
                            e.Appearance.Options.UseForeColor = true;
                        }
                    }
                    else if (cellVal < 0)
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
                // itemParentVal is empty here only when the parent's display text is empty,
                // because top-level rows keep "NA".
                if (string.IsNullOrEmpty(itemParentVal))
                {
                    return;
                }
                if (itemParentVal.Contains("当日盈亏") || itemParentVal.Contains("浮动盈亏") || itemParentVal.Contains("平仓盈亏") || itemVal.Contains("当日盈亏") || itemVal.Contains("浮动盈亏") || itemVal.Contains("平仓盈亏"))
                {
                    // For a child row matched only through its parent's label, the colour still
                    // comes from the child's own number.
                    var cellVal = GetCellDoubleValue2(itemVal);
                    if (cellVal > 0)
                    {
                        if (e.Column.Name != "Option")
                        {
                            e.Appearance.Options.UseBackColor = true;
                            e.Appearance.ForeColor = Color.Red;
                            e.Appearance.Options.UseForeColor = true;
                        }
                    }
                    else if (cellVal < 0)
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
        /// This handles tooltips for cell hits only; other hit types leave e.Info unset. The cell
        /// value is turned into text with string.Format and all '\0' characters are removed before
        /// it is shown.
        /// </summary>
        private void MyTip_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl is TreeList)
            {
                TreeList tl = (TreeList)e.SelectedControl;
                TreeListHitInfo hitInfo = tl.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.HitInfoType == HitInfoType.Cell)
                {
                    // The TreeListCellToolTipInfo object is passed as the tooltip's identity
                    // object, so the controller can tell when the hovered cell changes.
                    object obj = new TreeListCellToolTipInfo(hitInfo.Node, hitInfo.Column, null);
                    string str = string.Format("{0}", hitInfo.Node[hitInfo.Column], hitInfo.Column.VisibleIndex, hitInfo.Node.Id);
                    string settings = str.Replace("\0", "");
                    e.Info = new ToolTipControlInfo(obj, settings);
                }
            }
        }

        /// <summary>
        /// This forwards the lookup to the LoginV2Presenter singleton. The default login type is
        /// CreditTd, and the option update passes ApiOPT so node names are resolved for option
        /// nodes.
        /// </summary>
        private string GetNodeDescription(string nodeId, ApiLoginType loginType = ApiLoginType.CreditTd)
        {
            return LoginV2Presenter.Instance.GetNodeDescription(nodeId, loginType);
        }


    }
}
