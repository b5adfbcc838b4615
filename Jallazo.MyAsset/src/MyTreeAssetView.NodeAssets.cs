/*
 * Rebuilds the node view's asset tree from per-node asset records. Each investor gets a subtree of
 * summary rows that drills down to each trading node and then to market, currency or
 * opening/closing parts. With Global.MULTICLIENT set, the work is posted via BeginInvoke to the
 * control's thread, where the shared assetDataList is cleared, refilled with flat TreeAssetNode
 * rows linked by string ids, and rebound to TreeAsset; otherwise UpdateAssetNormal handles the
 * call. Ids are joined from an investor counter and a per-node counter, and parent links rely on
 * those exact strings. Expanded, top visible and focused rows are saved by key and restored after
 * rebinding.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Framework;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Jallazo.MyAsset
{
    public partial class MyTreeAssetView : XtraUserControl
    {
        /// <summary>
        /// 更新资产的方法
        /// </summary>
        /// <param name="data">资产数据</param>
        /// <param name="jdAvailbel">节点交易可用</param>
        /// <param name="gtSz">节点多个总资产</param>
        public void UpdateAsset(List<AppAssetData> data, double jdAvailbel, double gtSz, double other)
        {
            // Set before the branch, so the asset type is Node whichever path builds the tree.
            this.assetType = AppAssetType.Node;

            // Only the multi-client path builds the tree here; gtSz and other are used only by
            // being passed on to UpdateAssetNormal in the else branch.
            if (Global.MULTICLIENT)
            {
                // BeginInvoke queues the lambda on the control's thread and returns at once, so
                // UpdateAsset finishes before the tree changes, and data and jdAvailbel are read
                // when the lambda runs, not when the method is called.
                base.BeginInvoke(new EventHandler((c, e) =>
                {
                    // A null list leaves the previous rows and binding as they were, because the
                    // return comes before assetDataList is cleared. An empty list is not caught
                    // here: the sums below give 0, GroupBy yields no groups, and the tree ends up
                    // with only the grand-total row showing 0.00.
                    if (data == null) return;

                    // assetDataList is a field reused on every call and later bound as DataSource,
                    // so it is emptied first; without this each refresh would append a second copy
                    // of every row.
                    assetDataList.Clear();

                    // The passed-in value is replaced; the amount comes only from the records and
                    // stays 0 when no record has a positive AssetJDAvailable.
                    jdAvailbel = 0;
                    // Find returns the first record with a positive AssetJDAvailable, so when
                    // several records carry one, only the earliest in list order counts.
                    var jxzd = data.Find(z => z.AssetJDAvailable > 0);
                    if (jxzd != null)
                    {
                        jdAvailbel = jxzd.AssetJDAvailable;
                    }

                    // The grand total is every record's AssetTotal plus the counter amount.
                    // Example: records with AssetTotal 100,000 and 50,000 and one AssetJDAvailable
                    // of 20,000 give 170,000, shown as "170,000.00" by the #,##0.00 format (group
                    // separators and two decimals, using the current culture's symbols).
                    double jd_Sz = data.Sum(x => x.AssetTotal) + jdAvailbel;
                    //临时变量
                    string name = PadRightWhileDouble("总资产:", 20);
                    //字符串连接
                    string sum = name + jd_Sz.ToString("#,##0.00");
                    //创建实例
                    TreeAssetNode node_00 = new TreeAssetNode(sum, "1", "", "刷新");
                    //列表添加为count=1的实例
                    assetDataList.Add(node_00);
                    //然后是按照id分组，返回一个可枚举对象，直接用foreach遍历
                    var groups = data.GroupBy(x => x.InvestorID).ToList();

                    //下面主要是遍历下来生成一个个的实例，最终生成在普通柜台中
                    int count_1 = 1;
                    // GroupBy keeps keys in order of first appearance, so the order of investors
                    // in data decides count_1 and with it every id in that investor's subtree.
                    // count_1 is only advanced at the end of the loop body.
                    foreach (var group in groups)
                    {
                        // Each id is a fixed prefix followed by count_1, and every per-node row id
                        // extends one of them. With count_1 = 1 this gives RootId "111", Id
                        // "1111", Id2 "1121" up to Id10 "1191", Id11 "11101", Id12 "11111" and
                        // Id13 "11121"; with count_1 = 2 they end in 2 instead. Children find
                        // their parent only through these exact strings, so a prefix must change
                        // together with every child id built from it.
                        string RootId = "11";//投资账户节点的id
                        string Id = "111";
                        string Id2 = "112";
                        string Id3 = "113";
                        string Id4 = "114";
                        string Id5 = "115";
                        string Id7 = "116";
                        string Id8 = "117";
                        string Id9 = "118";
                        string Id10 = "119";
                        string Id11 = "1110";
                        string Id12 = "1111";
                        string Id13 = "1112";
                        string Id14 = "1113";
                        RootId = RootId + count_1.ToString();
                        Id = Id + count_1.ToString();
                        Id2 = Id2 + count_1.ToString();
                        Id3 = Id3 + count_1.ToString();
                        Id4 = Id4 + count_1.ToString();
                        Id5 = Id5 + count_1.ToString();
                        Id7 = Id7 + count_1.ToString();
                        Id8 = Id8 + count_1.ToString();
                        Id9 = Id9 + count_1.ToString();
                        Id10 = Id10 + count_1.ToString();
                        Id11 = Id11 + count_1.ToString();
                        Id12 = Id12 + count_1.ToString();
                        Id13 = Id13 + count_1.ToString();
                        Id14 = Id14 + count_1.ToString();
                        //创建投资账户节点
                        TreeAssetNode node = new TreeAssetNode(group.Key, RootId, "", "");
                        //添加到列表
                        assetDataList.Add(node);
                        // The investor row gets an empty third argument like the grand-total row,
                        // while quickNode below passes RootId there, which links the quick-counter
                        // row under this investor row.
                        string Ids = RootId;
                        //创建快速柜台节点
                        TreeAssetNode quickNode = new TreeAssetNode("快速柜台", "0" + count_1.ToString(), RootId, "");
                        //添加到列表
                        assetDataList.Add(quickNode);
                        // From here on Ids holds the quick-counter row id ("01" for the first
                        // investor), so every summary row below is placed under the quick-counter
                        // row. Unlike the other ids, this one has no "11" prefix.
                        Ids = "0" + count_1.ToString();
                        //计算总资产
                        double zzc = group.Sum(x => x.AssetTotal);
                        //临时变量
                        name = PadRightWhileDouble("总资产:", 20);
                        //字符串连接
                        string zzcStr = name + zzc.ToString("#,##0.00");
                        //创建总资产节点
                        TreeAssetNode node_1 = new TreeAssetNode(zzcStr, Id, Ids, "");
                        //添加到列表
                        assetDataList.Add(node_1);
                        //计算总市值
                        double allMv = group.Sum(x => x.AssetMargin);
                        //临时变量
                        name = PadRightWhileDouble("总市值:", 20);
                        //字符串连接
                        string allMvStr = name + allMv.ToString("#,##0.00");
                        //创建总市值节点
                        TreeAssetNode node_2 = new TreeAssetNode(allMvStr, Id2, Ids, "");
                        //添加到列表
                        assetDataList.Add(node_2);
                        //计算可用金额
                        double allAvailMny = group.Sum(x => x.AssetAvailable);
                        //临时变量
                        name = PadRightWhileDouble("可用资金:", 20);
                        //字符串连接
                        string allAvailMnyStr = name + allAvailMny.ToString("#,##0.00");
                        //创建可用资金节点
                        TreeAssetNode node_3 = new TreeAssetNode(allAvailMnyStr, Id3, Ids, "");
                        //添加到列表
                        assetDataList.Add(node_3);
                        //计算可取金额
                        double allWdMny = group.Sum(x => x.AssetWithdrawable);
                        //临时变量
                        name = PadRightWhileDouble("可取资金:", 20);
                        //字符串连接
                        string allWdMnyStr = name + allWdMny.ToString("#,##0.00");
                        //创建可取资金节点
                        TreeAssetNode node_4 = new TreeAssetNode(allWdMnyStr, Id4, Ids, "");
                        //添加到列表
                        assetDataList.Add(node_4);
                        //计算当日盈亏
                        double allYK;
                        //临时变量
                        string yk;
                        string preYk;
                        //创建实例
                        TreeAssetNode node_5;
                        //计算浮动盈亏
                        double allAssetProfit;
                        //临时变量
                        string apYk;
                        //字符串连接
                        string apykStr;
                        //创建实例
                        TreeAssetNode node_6;
                        //计算冻结资金总数
                        double frozenMny;
                        //临时变量
                        string frozenCash;
                        //字符串连接
                        string frozenMnyStr;
                        //创建实例
                        TreeAssetNode node_7;
                        //冻结手续费总数
                        double dstMny;
                        //临时变量
                        string dstCash;
                        //字符串连接
                        string dstMnyStr;
                        //创建实例
                        TreeAssetNode node_8;
                        //计算入金
                        double optionDepoistMny;
                        //临时变量
                        string optionDepoistCash;
                        //字符串连接
                        string optionDepoistMnyStr;
                        //创建实例
                        TreeAssetNode node_9;
                        double optionWithdrawMny;
                        string optionWithdrawCash;
                        string optionWithdrawMnyStr;
                        TreeAssetNode node_10;
                        // Declared inside the investor loop, so per-node numbering starts again
                        // for each investor.
                        int optionCount = 0;

                        // The formula is chosen once per investor by looking only at the first
                        // record: a non-empty ServerId selects the balance formula for the whole
                        // group, otherwise the PositionProfit sum is used. The per-node rows below
                        // make this choice again for each record separately.
                        if (group.ToList().Count > 0 && !string.IsNullOrEmpty(group.ToList()[0].ServerId))
                        {
                            // Daily profit is closing assets minus opening funds, last market
                            // value, PreUnDeliveredMoney and deposits, plus withdrawals, so money
                            // moved in or out does not count as profit. Example: AssetTotal
                            // 105,000, PreDeposit 40,000, LastMarketValue 60,000,
                            // PreUnDeliveredMoney 0, Deposit 2,000 and Withdraw 1,000 give 105,000
                            // - 40,000 - 60,000 - 0 - 2,000 + 1,000 = 4,000.00.
                            allYK = group.Sum(x => x.AssetTotal) - group.Sum(x => x.PreDeposit) - group.Sum(x => x.LastMarketValue)
                                    - group.Sum(x => x.PreUnDeliveredMoney) - group.Sum(x => x.Deposit) + group.Sum(x => x.Withdraw);
                            name = PadRightWhileDouble("当日盈亏:", 20);
                            //字符串连接
                            yk = name + allYK.ToString("#,##0.00");

                            node_5 = new TreeAssetNode(yk, Id5, Ids, "");
                            assetDataList.Add(node_5);
                        }
                        else
                        {
                            // Fallback when the first record has no ServerId: the group's
                            // PositionProfit values are summed instead.
                            allYK = group.Sum(x => x.PositionProfit);
                            name = PadRightWhileDouble("当日盈亏:", 20);
                            //字符串连接
                            preYk = name + allYK.ToString("#,##0.00");
                            // Both branches add the row with the same id Id5 under the same
                            // parent, so the per-node daily profit rows below find their parent
                            // whichever formula was used.
                            node_5 = new TreeAssetNode(preYk, Id5, Ids, "");
                            assetDataList.Add(node_5);
                        }

                        // Floating profit, like the summary rows after it, is a plain sum over the
                        // investor's records, with no choice of formula.
                        allAssetProfit = group.Sum(x => x.AssetProfit);
                        name = PadRightWhileDouble("浮动盈亏:", 20);
                        //字符串连接
                        apYk = name + allAssetProfit.ToString("#,##0.00");

                        apykStr = apYk;
                        node_6 = new TreeAssetNode(apykStr, Id7, Ids, "");
                        assetDataList.Add(node_6);

                        // Investor frozen cash adds FrozenCash and UnDeliveredFrozenCash; each
                        // per-node frozen cash row below splits these two again into its A-share
                        // and Hong Kong children.
                        frozenMny = group.Sum(x => x.FrozenCash + x.UnDeliveredFrozenCash);
                        name = PadRightWhileDouble("冻结资金:", 20);
                        //字符串连接
                        frozenCash = name + frozenMny.ToString("#,##0.00");

                        frozenMnyStr = frozenCash;
                        node_7 = new TreeAssetNode(frozenMnyStr, Id8, Ids, "");
                        assetDataList.Add(node_7);

                        // Frozen commission likewise joins FrozenCommion and
                        // UnDeliveredFrozenCommission, which the per-node rows split again.
                        dstMny = group.Sum(x => x.FrozenCommion + x.UnDeliveredFrozenCommission);
                        name = PadRightWhileDouble("冻结手续费:", 20);
                        //字符串连接
                        dstCash = name + dstMny.ToString("#,##0.00");
                     
                        dstMnyStr = dstCash;
                        node_8 = new TreeAssetNode(dstMnyStr, Id9, Ids, "");
                        assetDataList.Add(node_8);

                        // The setting is compared with the character '1'; for any other value
                        // neither this row nor the per-node rows under Id12 are created.
                        if (PrivateSettingConfigManager.PrivateSetting.StockConfig.IsStatisticRetainage == '1')
                        {
                            double retainagePrice = group.Sum(x => x.Retainage);
                            name = PadRightWhileDouble("暂扣款:", 20);
                            //字符串连接
                            string retainage = name + retainagePrice.ToString("#,##0.00");

                            TreeAssetNode node_retainage= new TreeAssetNode(retainage, Id12, Ids, "");
                            assetDataList.Add(node_retainage);
                        }

                        // Withdrawals are added before deposits, each with its own id prefix (Id10
                        // and Id11), which the per-node withdrawal and deposit rows reuse as their
                        // parents.
                        optionWithdrawMny = group.Sum(x => x.Withdraw);
                        name = PadRightWhileDouble("出金:", 20);
                        //字符串连接
                        optionWithdrawCash = name + optionWithdrawMny.ToString("#,##0.00");

                        optionWithdrawMnyStr = optionWithdrawCash;
                        node_10 = new TreeAssetNode(optionWithdrawMnyStr, Id10, Ids, "");
                        assetDataList.Add(node_10);

                        optionDepoistMny = group.Sum(x => x.Deposit);
                        name = PadRightWhileDouble("入金:", 20);
                        //字符串连接
                        optionDepoistCash = name + optionDepoistMny.ToString("#,##0.00");

                        optionDepoistMnyStr = optionDepoistCash;
                        node_9 = new TreeAssetNode(optionDepoistMnyStr, Id11, Ids, "");
                        assetDataList.Add(node_9);

                        //遍历该投资者在各节点的资产数据，创建实例添加到列表中
                        foreach (var item in group.ToList())
                        {
                            // optionCount is raised before use, so each investor's first record
                            // gets 1. Per-node ids are a summary id, a literal "0" and this
                            // counter: with count_1 = 1 the first record's total-assets row is
                            // "1111" + "0" + "1" = "111101".
                            optionCount++;
                            string nodeNumStr = Id + "0" + optionCount.ToString();

                            double optionAssetTotal = item.AssetTotal;
                            // The label comes from GetNodeDescription for the record's ServerId,
                            // always asked with ApiLoginType.Option, and each per-node row below
                            // builds it the same way.
                            name = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Option) + ":", 20);
                            string optionAssetTotalStr = name + optionAssetTotal.ToString("#,##0.00");

                            // Passing Id as the parent places this row under the investor's
                            // total-assets summary row.
                            TreeAssetNode optionAssetTotalNode = new TreeAssetNode(optionAssetTotalStr, nodeNumStr, Id, "");
                            assetDataList.Add(optionAssetTotalNode);

                            string nodeNumStrTock = Id2 + "0" + optionCount.ToString();

                            // The per-node market value uses AssetMargin, the field the Id2
                            // summary row sums.
                            double optionAssetTotalToMarketValueTRUE = item.AssetMargin;
                            name = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Option) + ":", 20);
                            string optionAssetTotalStrTrue = name + optionAssetTotalToMarketValueTRUE.ToString("#,##0.00");

                            string descTock = "";
                            // Extra text goes only to the record whose ServerId equals the current
                            // stock node id, and only when Global.B_Stock_Single_Node is false;
                            // all other market value rows get an empty string.
                            if (item.ServerId == MtpNodeManger.Dft.CurSTKNodeId && !Global.B_Stock_Single_Node)
                            {
                                descTock = this.transferPosition;
                            }

                            TreeAssetNode optionAssetTotalNodeTock = new TreeAssetNode(optionAssetTotalStrTrue, nodeNumStrTock, Id2, descTock);
                            assetDataList.Add(optionAssetTotalNodeTock);

                            // The exchange breakdown is built only when ToramarketValue is
                            // present; without it the market value row has no children.
                            if (item.ToramarketValue != null)
                            {
                                // The Shanghai row id appends "SH" to the per-node market value
                                // id, e.g. "112101SH", and its two children append "SH1" and
                                // "SH2".
                                string shMarketValueId = Id2 + "0" + optionCount.ToString() + "SH";
                                // The parent amount is holdings plus PermationValueSH, so it
                                // equals the sum of its two children. Example: SHMarketValue
                                // 50,000 and PermationValueSH 10,000 give 60,000, with children
                                // 50,000 and 10,000.
                                double shMarketValue = item.ToramarketValue.SHMarketValue + item.PermationValueSH;
                                {
                                    name = PadRightWhileDouble("沪市:", 20);
                                    //字符串连接
                                    string shMarketValueStr = name + shMarketValue.ToString("#,##0.00");

                                    TreeAssetNode shMarketValueNode = new TreeAssetNode(shMarketValueStr, shMarketValueId, nodeNumStrTock, "");
                                    assetDataList.Add(shMarketValueNode);
                                }

                                string mvIdhold = Id2 + "0" + optionCount.ToString() + "SH1";
                                double shMvAmountHold = item.ToramarketValue.SHMarketValue;
                                name = PadRightWhileDouble("持仓:", 20);
                                string shMarketMvStrHold = name + shMvAmountHold.ToString("#,##0.00");

                                TreeAssetNode shMarketMvNodeHold = new TreeAssetNode(shMarketMvStrHold, mvIdhold, shMarketValueId, "");
                                assetDataList.Add(shMarketMvNodeHold);

                                string mvIdNhg = Id2 + "0" + optionCount.ToString() + "SH2";
                                double shMvAmountNhg = item.PermationValueSH;
                                name = PadRightWhileDouble("逆回购:", 20);
                                string shMarketMvStrNhg = name + shMvAmountNhg.ToString("#,##0.00");

                                string desptieNhg = "";

                                TreeAssetNode shMarketMvNodeNhg = new TreeAssetNode(shMarketMvStrNhg, mvIdNhg, shMarketValueId, desptieNhg);
                                assetDataList.Add(shMarketMvNodeNhg);

                                string szMarketValueId = Id2 + "0" + optionCount.ToString() + "SZ";
                                // Shenzhen repeats the pattern with SZ suffixes and
                                // PermationValueSZ, so its parent also equals the sum of its two
                                // children.
                                double szMarketValue = item.ToramarketValue.SZMarketValue + item.PermationValueSZ;
                                {
                                    name = PadRightWhileDouble("深市:", 20);
                                    //字符串连接
                                    string szMarketValueStr = name + szMarketValue.ToString("#,##0.00");

                                    TreeAssetNode szMarketValueNode = new TreeAssetNode(szMarketValueStr, szMarketValueId, nodeNumStrTock, "");
                                    assetDataList.Add(szMarketValueNode);
                                }


                                string mvIdhold1 = Id2 + "0" + optionCount.ToString() + "SZ1";
                                double szMvAmountHold = item.ToramarketValue.SZMarketValue;
                                name = PadRightWhileDouble("持仓:", 20);
                                string szMarketMvStrHold = name + szMvAmountHold.ToString("#,##0.00");

                                TreeAssetNode szMarketMvNodeHold = new TreeAssetNode(szMarketMvStrHold, mvIdhold1, szMarketValueId, "");
                                assetDataList.Add(szMarketMvNodeHold);

                                string mvIdNhg1 = Id2 + "0" + optionCount.ToString() + "SZ2";
                                double szMvAmountNhg = item.PermationValueSZ;
                                name = PadRightWhileDouble("逆回购:", 20);
                                string szMarketMvStrNhg = name + szMvAmountNhg.ToString("#,##0.00");

                                TreeAssetNode szMarketMvNodeNhg = new TreeAssetNode(szMarketMvStrNhg, mvIdNhg1, szMarketValueId, "");
                                assetDataList.Add(szMarketMvNodeNhg);

                                // The Beijing row has no children and shows BJMarketValue alone,
                                // with no added value.
                                string bjMarketValueId = Id2 + "0" + optionCount.ToString() + "BJ";
                                double bjMarketValue = item.ToramarketValue.BJMarketValue;
                                {
                                    name = PadRightWhileDouble("京市:", 20);
                                    //字符串连接
                                    string bjMarketValueStr = name + bjMarketValue.ToString("#,##0.00");

                                    TreeAssetNode bjMarketValueNode = new TreeAssetNode(bjMarketValueStr, bjMarketValueId, nodeNumStrTock, "");
                                    assetDataList.Add(bjMarketValueNode);
                                }
                            }

                            // The per-node available-funds row goes under Id3, the summary row
                            // that sums AssetAvailable.
                            string nodeNumStrKy = Id3 + "0" + optionCount.ToString();

                            double optionAssetAvailableAmt = item.AssetAvailable;
                            name = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Option) + ":", 20);
                            string optionAssetAvailableAmtStr = name + optionAssetAvailableAmt.ToString("#,##0.00");

                            string desptie = "";
                            // Same condition as the market value row: the current stock node, and
                            // only when not in single-node mode.
                            if (item.ServerId == MtpNodeManger.Dft.CurSTKNodeId && !Global.B_Stock_Single_Node)
                            {
                                desptie = this.withDesptie;
                            }

                            TreeAssetNode optionAssetAvailableAmtNode = new TreeAssetNode(optionAssetAvailableAmtStr, nodeNumStrKy, Id3, desptie);
                            assetDataList.Add(optionAssetAvailableAmtNode);

                            // The A-share child id adds "A" (e.g. "113101A") and shows
                            // AssetAvailable, the same amount as its parent.
                            string optionAssetAvailableNodeIdA = Id3 + "0" + optionCount.ToString() + "A";
                            double optionAssetAvailableAmtA = item.AssetAvailable;
                            {
                                name = PadRightWhileDouble("A股可用", 20);
                                //字符串连接
                                string optionAssetAvailableAmtAStr = name + optionAssetAvailableAmtA.ToString("#,##0.00");

                                TreeAssetNode optionAssetAvailableAmtNodeA = new TreeAssetNode(optionAssetAvailableAmtAStr, optionAssetAvailableNodeIdA, nodeNumStrKy, "");
                                assetDataList.Add(optionAssetAvailableAmtNodeA);
                            }

                            string optionAssetAvailableNodeIdG = Id3 + "0" + optionCount.ToString() + "G";
                            // The Hong Kong child adds UnDeliveredMoney to AssetAvailable.
                            // Example: 30,000 available and 5,000 undelivered show 35,000.00, so
                            // these two children need not add up to the parent.
                            double optionAssetAvailableAmtG = item.AssetAvailable + item.UnDeliveredMoney;
                            {
                                name = PadRightWhileDouble("港股可用", 20);
                                //字符串连接
                                string optionAssetAvailableAmtGStr = name + optionAssetAvailableAmtG.ToString("#,##0.00");

                                TreeAssetNode optionAssetAvailableAmtNodeG = new TreeAssetNode(optionAssetAvailableAmtGStr, optionAssetAvailableNodeIdG, nodeNumStrKy, "");
                                assetDataList.Add(optionAssetAvailableAmtNodeG);
                            }

                            // Per-node withdrawable row, e.g. "114101", under the Id4 summary that
                            // sums AssetWithdrawable.
                            string optionDrawWdAmountNodeId = Id4 + "0" + optionCount.ToString();
                            double optionDrawWdAmount = item.AssetWithdrawable;
                            name = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Option) + ":", 20);
                            string optionWdAmountStr = name + optionDrawWdAmount.ToString("#,##0.00");

                            string desptie1 = "";
                            // Unlike the market value and available rows, this check has no
                            // Global.B_Stock_Single_Node condition, so the extra text is set on
                            // the current stock node in single-node mode too.
                            if (item.ServerId == MtpNodeManger.Dft.CurSTKNodeId)
                            {
                                desptie1 = this.withDrowDesptie;
                            }

                            TreeAssetNode optionWdAmountNode = new TreeAssetNode(optionWdAmountStr, optionDrawWdAmountNodeId, Id4, desptie1);
                            assetDataList.Add(optionWdAmountNode);

                            // Per-node daily profit id, e.g. "115101". It is also the parent of
                            // the opening, closing, deposit and withdrawal rows built later in
                            // this loop, so those rows depend on this exact string.
                            string optionYkNodeId = Id5 + "0" + optionCount.ToString();

                            TreeAssetNode optionYkNode;
                            // Chosen per record by its own ServerId, unlike the group row, which
                            // looks only at the first record.
                            if (!string.IsNullOrEmpty(item.ServerId))
                            {
                                // The per-node formula subtracts PreUnDeliveredMoney, as the
                                // group's daily-profit row does, so node rows add up to it.
                                double optionYk = item.AssetTotal - item.PreDeposit - item.LastMarketValue - item.Deposit + item.Withdraw - item.PreUnDeliveredMoney;
                                name = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Option) + ":", 20);
                                string optionYkStr = name + optionYk.ToString("#,##0.00");

                                optionYkNode = new TreeAssetNode(optionYkStr, optionYkNodeId, Id5, "");
                                assetDataList.Add(optionYkNode);
                            }
                            else
                            {
                                // Records without a ServerId show PositionProfit, and
                                // GetNodeDescription still receives that empty ServerId for the
                                // label.
                                double optionYk = item.PositionProfit;
                                name = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Option) + ":", 20);
                                string optionYkStr = name + optionYk.ToString("#,##0.00");

                                optionYkNode = new TreeAssetNode(optionYkStr, optionYkNodeId, Id5, "");
                                assetDataList.Add(optionYkNode);
                            }

                            string optionPKNodeId = Id7 + "0" + optionCount.ToString();

                            // Per-node floating profit, a direct copy of AssetProfit under the Id7
                            // summary row.
                            double optionPk = item.AssetProfit;
                            name = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Option) + ":", 20);
                            string optionPkStr = name + optionPk.ToString("#,##0.00");

                            string desptie2 = "";

                            TreeAssetNode optionPkNode = new TreeAssetNode(optionPkStr, optionPKNodeId, Id7, desptie2);
                            assetDataList.Add(optionPkNode);

                            string optionDjZjNodeId = Id8 + "0" + optionCount.ToString();

                            // Per-node frozen cash joins the same two fields as the summary row,
                            // so these rows add up to it.
                            double optionDjZj = item.FrozenCash + item.UnDeliveredFrozenCash;
                            name = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Option) + ":", 20);
                            string optionDjZjStr = name + optionDjZj.ToString("#,##0.00");

                            TreeAssetNode optionDjZjNode = new TreeAssetNode(optionDjZjStr, optionDjZjNodeId, Id8, "");
                            assetDataList.Add(optionDjZjNode);

                            string optionDjFyNodeId = Id9 + "0" + optionCount.ToString();

                            double optionDjFy = item.FrozenCommion + item.UnDeliveredFrozenCommission;
                            name = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Option) + ":", 20);
                            string optionDjFyStr = name + optionDjFy.ToString("#,##0.00");


                            TreeAssetNode optionDjFyNode = new TreeAssetNode(optionDjFyStr, optionDjFyNodeId, Id9, "");
                            assetDataList.Add(optionDjFyNode);

                            // The A-share and Hong Kong frozen-cash children append "100" and
                            // "200" to the per-node id, e.g. "117101100" and "117101200", and
                            // their amounts add up to the parent's FrozenCash +
                            // UnDeliveredFrozenCash.
                            string optionDjZjNodeIdA = optionDjZjNodeId + "100";
                            double optionDjZjA = item.FrozenCash;
                            name = PadRightWhileDouble("A股冻结资金:", 20);
                            string optionDjZjAStr = name + optionDjZjA.ToString("#,##0.00");

                            TreeAssetNode optionDjZjNodeA = new TreeAssetNode(optionDjZjAStr, optionDjZjNodeIdA, optionDjZjNodeId ?? "", "");
                            assetDataList.Add(optionDjZjNodeA);

                            string optionDjZjNodeIdG = optionDjZjNodeId + "200";
                            double optionDjZjG = item.UnDeliveredFrozenCash;
                            name = PadRightWhileDouble("港股冻结资金", 20);
                            string optionDjZjGStr = name + optionDjZjG.ToString("#,##0.00");

                            TreeAssetNode optionDjZjNodeG = new TreeAssetNode(optionDjZjGStr, optionDjZjNodeIdG, optionDjZjNodeId ?? "", "");
                            assetDataList.Add(optionDjZjNodeG);

                            // Frozen commission is split the same way, e.g. "118101100" and
                            // "118101200", FrozenCommion plus UnDeliveredFrozenCommission giving
                            // the parent's amount.
                            string optionDjFyNodeIdA = optionDjFyNodeId + "100";
                            double optionDjFyA = item.FrozenCommion;
                            name = PadRightWhileDouble("A股冻结手续费", 20);
                            string optionDjFyAStr = name + optionDjFyA.ToString("#,##0.00");

                            TreeAssetNode optionDjFyNodeA = new TreeAssetNode(optionDjFyAStr, optionDjFyNodeIdA, optionDjFyNodeId ?? "", "");
                            assetDataList.Add(optionDjFyNodeA);

                            string optionDjFyNodeIdG = optionDjFyNodeId + "200";
                            double optionDjFyG = item.UnDeliveredFrozenCommission;
                            name = PadRightWhileDouble("港股冻结手续费", 20);
                            string optionDjFyGStr = name + optionDjFyG.ToString("#,##0.00");

                            TreeAssetNode optionDjFyNodeG = new TreeAssetNode(optionDjFyGStr, optionDjFyNodeIdG, optionDjFyNodeId ?? "", "");
                            assetDataList.Add(optionDjFyNodeG);

                            if (PrivateSettingConfigManager.PrivateSetting.StockConfig.IsStatisticRetainage == '1')
                            {
                                // Retainage rows exist only under the same '1' setting as their
                                // summary row; the id is e.g. "11111" + "0" + "1" = "1111101".
                                string retainageNodeId = Id12 + "0" + optionCount.ToString();

                                double retainagePrice = item.Retainage;
                                name = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Option) + ":", 20);
                                string retainageStr = name + retainagePrice.ToString("#,##0.00");

                                TreeAssetNode retainageNode = new TreeAssetNode(retainageStr, retainageNodeId, Id12, "");
                                assetDataList.Add(retainageNode);
                            }

                            // Per-node withdrawal under Id10, e.g. "119101"; the deposit row below
                            // uses Id11, e.g. "1110101".
                            string optionCkNodeId = Id10 + "0" + optionCount.ToString();

                            double optionCkZjAmount = item.Withdraw;
                            name = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Option) + ":", 20);
                            string optionCkStr = name + optionCkZjAmount.ToString("#,##0.00");

                            TreeAssetNode optionCkNode = new TreeAssetNode(optionCkStr, optionCkNodeId, Id10, "");
                            assetDataList.Add(optionCkNode);

                            string optionRjNodeId = Id11 + "0" + optionCount.ToString();

                            double optionRjZjAmount = item.Deposit;
                            name = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Option) + ":", 20);
                            string optionRjStr = name + optionRjZjAmount.ToString("#,##0.00");

                            TreeAssetNode optionRjNode = new TreeAssetNode(optionRjStr, optionRjNodeId, Id11, "");
                            assetDataList.Add(optionRjNode);

                            // The opening-assets id appends "0" to the daily profit id, e.g.
                            // "1151010". Its children are the market value row ("115101400") and
                            // the available row ("1151011001").
                            string optionCdTotalAmtNodeId = Id5 + "0" + optionCount.ToString() + "0";

                            // Opening assets is PreDeposit + LastMarketValue, the two amounts the
                            // daily profit formula subtracts, so daily profit = closing - opening
                            // - deposit + withdrawal - PreUnDeliveredMoney. Example: 40,000 +
                            // 60,000 = 100,000.00.
                            double optionCdTotalAmt = item.PreDeposit + item.LastMarketValue;
                            name = PadRightWhileDouble("期初资产", 20);
                            string optionCdTotalAmtStr = name + optionCdTotalAmt.ToString("#,##0.00");

                            TreeAssetNode optionCdTotalAmtNode = new TreeAssetNode(optionCdTotalAmtStr, optionCdTotalAmtNodeId, optionYkNodeId, "");
                            assetDataList.Add(optionCdTotalAmtNode);

                            // The closing-assets id, e.g. "115101100", is the parent of the five
                            // rows whose ids end in 1002 to 1006.
                            string optionQmTotalAmtNodeId = Id5 + "0" + optionCount.ToString() + "100";

                            // Closing assets is AssetTotal, the first term of the daily profit
                            // formula.
                            double optionQmTotalAmt = item.AssetTotal;
                            name = PadRightWhileDouble("期末资产", 20);
                            string optionQmTotalAmtStr = name + optionQmTotalAmt.ToString("#,##0.00");

                            TreeAssetNode optionQmTotalAmtNode = new TreeAssetNode(optionQmTotalAmtStr, optionQmTotalAmtNodeId, optionYkNodeId, "");
                            assetDataList.Add(optionQmTotalAmtNode);

                            // Deposit and withdrawal also appear as children of the daily profit
                            // row (suffixes "200" and "300"), giving the remaining terms of its
                            // formula.
                            string optionInMountNodeId = Id5 + "0" + optionCount.ToString() + "200";

                            double optionInMount = item.Deposit;
                            name = PadRightWhileDouble("入金", 20);
                            string optionInMountStr = name + optionInMount.ToString("#,##0.00");

                            TreeAssetNode optionInMountNode = new TreeAssetNode(optionInMountStr, optionInMountNodeId, optionYkNodeId, "");
                            assetDataList.Add(optionInMountNode);

                            string optionOutMountNodeId = Id5 + "0" + optionCount.ToString() + "300";

                            double optionOutMount = item.Withdraw;
                            name = PadRightWhileDouble("出金", 20);
                            string optionOutMountStr = name + optionOutMount.ToString("#,##0.00");

                            TreeAssetNode optionOutMountNode = new TreeAssetNode(optionOutMountStr, optionOutMountNodeId, optionYkNodeId, "");
                            assetDataList.Add(optionOutMountNode);

                            string optionMarketValueNodeId = Id5 + "0" + optionCount.ToString() + "400";

                            // This market value shows LastMarketValue and sits under the opening
                            // row, not the daily profit row.
                            double optionMarketValue = item.LastMarketValue;
                            name = PadRightWhileDouble("市值", 20);
                            string optionMarketValueStr = name + optionMarketValue.ToString("#,##0.00");

                            TreeAssetNode optionMarketValueNode = new TreeAssetNode(optionMarketValueStr, optionMarketValueNodeId, optionCdTotalAmtNodeId, "");
                            assetDataList.Add(optionMarketValueNode);

                            string optionAvailableNodeId = Id5 + "0" + optionCount.ToString() + "1001";

                            // Opening available shows PreDeposit; with the row above it makes up
                            // the opening total.
                            double optionAvailablePrice = item.PreDeposit;
                            name = PadRightWhileDouble("可用", 20);
                            string optionAvailableStr = name + optionAvailablePrice.ToString("#,##0.00");

                            TreeAssetNode optionAvailableNode = new TreeAssetNode(optionAvailableStr, optionAvailableNodeId, optionCdTotalAmtNodeId, "");
                            assetDataList.Add(optionAvailableNode);

                            string sheMarketValueNodeId = Id5 + "0" + optionCount.ToString() + "1002";

                            // Closing market value uses AssetMargin, the same field as the market
                            // value summary.
                            double sheMarketValue = item.AssetMargin;
                            name = PadRightWhileDouble("市值", 20);
                            string sheMarketValueStr = name + sheMarketValue.ToString("#,##0.00");

                            TreeAssetNode optionsheMarketValueNode = new TreeAssetNode(sheMarketValueStr, sheMarketValueNodeId, optionQmTotalAmtNodeId, "");
                            assetDataList.Add(optionsheMarketValueNode);

                            string savailableNodeId = Id5 + "0" + optionCount.ToString() + "1003";

                            double savailablePrice = item.AssetAvailable;
                            name = PadRightWhileDouble("可用", 20);
                            string savailableStr = name + savailablePrice.ToString("#,##0.00");

                            TreeAssetNode savailableNode = new TreeAssetNode(savailableStr, savailableNodeId, optionQmTotalAmtNodeId, "");
                            assetDataList.Add(savailableNode);
 
                            string frozenValueNodeId = Id5 + "0" + optionCount.ToString() + "1004";

                            // Only FrozenCash here; the undelivered parts are gathered in the 1006
                            // row below.
                            double frozenPrice = item.FrozenCash;
                            name = PadRightWhileDouble("冻结资金", 20);
                            string frozenValueStr = name + frozenPrice.ToString("#,##0.00");

                            TreeAssetNode frozenValueNode = new TreeAssetNode(frozenValueStr, frozenValueNodeId, optionQmTotalAmtNodeId, "");
                            assetDataList.Add(frozenValueNode);

                            string DstValueNodeId = Id5 + "0" + optionCount.ToString() + "1005";

                            // Only FrozenCommion here; UnDeliveredFrozenCommission also goes into
                            // the 1006 row.
                            double DstPrice = item.FrozenCommion;
                            name = PadRightWhileDouble("冻结手续费", 20);
                            string DstValueStr = name + DstPrice.ToString("#,##0.00");

                            TreeAssetNode DstValueNode = new TreeAssetNode(DstValueStr, DstValueNodeId, optionQmTotalAmtNodeId, "");
                            assetDataList.Add(DstValueNode);
 
                            string noValueNodeId = Id5 + "0" + optionCount.ToString() + "1006";

                            // The last closing child joins UnDeliveredFrozenCash,
                            // UnDeliveredFrozenCommission and UnDeliveredMoney, the parts left out
                            // of the frozen rows above. Example: 1,000 + 50 + 5,000 = 6,050.00.
                            double noValuePrice = item.UnDeliveredFrozenCash + item.UnDeliveredFrozenCommission + item.UnDeliveredMoney;
                            name = PadRightWhileDouble("港股未交割", 20);
                            string noValueStr = name + noValuePrice.ToString("#,##0.00");

                            TreeAssetNode noValueNode = new TreeAssetNode(noValueStr, noValueNodeId, optionQmTotalAmtNodeId, "");
                            assetDataList.Add(noValueNode);
                        }

                        //这是柜台交易账户（实例）
                        TreeAssetNode counterNode = new TreeAssetNode("普通柜台", Id13, RootId, "");
                        // The counter branch is added after all per-node rows and hangs under the
                        // investor row with id Id13, e.g. "11121".
                        assetDataList.Add(counterNode);
                        // jdAvailbel is the single value found before the loop, so every
                        // investor's counter row shows the same amount.
                        double counterMny = jdAvailbel;
                        name = PadRightWhileDouble("可用资金:", 20);
                        string counter = name + counterMny.ToString("#,##0.00");

                        string desptieCounter = "";
                        // Extra text is set when at least one of the stock, credit or option
                        // trading logins reports logged in.
                        if (Global.StockTdLogined() || Global.CreditTdLogined() || Global.OptionTdLogined())
                        {
                            desptieCounter = this.counterDesptie;
                        }

                        // The child id repeats count_1 after Id13, which already ends with it: for
                        // count_1 = 1 that is "11121" + "1" = "111211".
                        TreeAssetNode counterMoneyNode = new TreeAssetNode(counter, Id13 + count_1.ToString(), Id13, desptieCounter);
                        assetDataList.Add(counterMoneyNode);
                        // Advanced last, so every id of this investor was built from the value
                        // before the increment.
                        count_1++;
                    }

                    //这部分代码很有意义，这部分代码保证了刷新资金账户的时候，没有点击的节点不会被折叠收起，保持了用户原来的操作感受
                    List<object> circle = new List<object>();
                    // Expanded rows are recorded only when TreeAsset.Tag is set; with Tag null no
                    // expansion is restored. Only the "Id" value of each row is kept, so rows can
                    // be found again after the list is rebound.
                    if (TreeAsset.Tag != null)
                    {
                        // 获取目标数据项
                        TreeAsset.GetNodeList()
                      //筛选已展开的节点
                      .FindAll(n => n.Expanded)
                      //遍历数据项，并取value
                      .ForEach(n => circle.Add(n.GetValue("Id")));
                    }
                    //记录第一个可见节点的索引
                    int index = TreeAsset.TopVisibleNodeIndex;
                    // null means nothing is focused, and focus is then left as the rebinding sets
                    // it.
                    object focusedId = null;
                    if (TreeAsset.FocusedNode != null)
                    {//如果有节点被选中
                        // Only the key is kept, so focus can be looked up again among the rebound
                        // rows.
                        focusedId = TreeAsset.FocusedNode.GetValue("Id");
                    }

                    // RefreshDataSource is also called because assetDataList is the same object
                    // each time and was changed in place. The expansion, scroll and focus steps
                    // below must run after this, on the reloaded rows.
                    TreeAsset.DataSource = assetDataList;
                    TreeAsset.RefreshDataSource();
                    //按找到的节点展开资产
                    circle.ForEach(id => TreeAsset.FindNodeByKeyID(id)?.Expand());
                    // The scroll position is restored by index, not by key, so the view returns to
                    // the same row number even if rows above it were added or removed.
                    TreeAsset.TopVisibleNodeIndex = index;

                    if (focusedId != null)
                    {
                        // FindNodeByKeyID can return null here, as the ?. above allows, and that
                        // null is then assigned as it is.
                        TreeAsset.FocusedNode = TreeAsset.FindNodeByKeyID(focusedId);
                    }

                    // One-time layout for the unclassified view: while InitTreeLevel is true the
                    // tree is collapsed to level 0, overriding the expansion restored above, and
                    // the flag is cleared so later refreshes keep the user's expansion.
                    if (InitTreeLevel == true && isClassify == false)
                    {
                        TreeAsset.CollapseAll();
                        TreeAsset.ExpandToLevel(0);
                        InitTreeLevel = false;
                    }
                    // The classified view gets the same one-time collapse, then also expands the
                    // row keyed "500" when it exists; each view clears its own flag.
                    if (InitClassifyTreeLevel == true && isClassify == true)
                    {
                        TreeAsset.CollapseAll();
                        TreeAsset.ExpandToLevel(0);
                        TreeAsset.FindNodeByKeyID("500")?.Expand();
                        InitClassifyTreeLevel = false;
                    }
                }));
            }

            else
            {
                // Without MULTICLIENT the call is passed on with the caller's jdAvailbel
                // unchanged, and no BeginInvoke is done here.
                UpdateAssetNormal(data, jdAvailbel, gtSz, other);
            }
        }
    }
}
