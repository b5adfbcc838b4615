/*
 * Rebuilds the stock asset tree from a list of per-account AppAssetData records and binds it to
 * the TreeAsset control. The public method queues all of its work onto the control's thread with
 * BeginInvoke. That work clears the shared assetDataList and adds flat TreeAssetNode rows, each
 * linked to its parent by a key string. Summary rows are added first, then one block of rows per
 * account, then A-share and Hong Kong splits of each account's frozen amounts, then a 普通柜台 block.
 * Finally it swaps the data source, restores the user's expanded nodes, scroll position and focus,
 * and applies the one-time initial expansion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Utils;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.SharedControls;
using System.Timers;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using PrivateSettingConfigManager = Jallazo.Common.MetaData.PrivateSettingConfigManager;

namespace Jallazo.MyAsset
{
    public partial class MyTreeAssetView : XtraUserControl
    {
        /// <summary>
        /// 更新普通资产数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="jdAvailbel"></param>
        /// <param name="gtSz"></param>
        /// <param name="other"></param>
        public void UpdateAssetNormal(List<AppAssetData> data, double jdAvailbel, double gtSz, double other)
        {
            // assetType is set on the calling thread as soon as the method is called. Everything
            // below runs later, inside the queued delegate.
            assetType = AppAssetType.STOCK;
            // BeginInvoke returns at once, and the delegate runs later on the control's thread.
            // The list is read at that point, not at the time of the call, so changes the caller
            // makes in between show up in the tree.
            this.BeginInvoke(new EventHandler((c, e) => {
                // With a null list nothing is rebuilt, and the tree keeps the rows and amounts
                // from the previous call.
                if (data == null) { return; }
                // assetDataList is reused from call to call, so it is cleared here and rebuilt in
                // full each time. Rows are never patched in place.
                assetDataList.Clear();

                //汇总节点
                string dj = isClassify ? "500" : "0";


                // The jdAvailbel argument is replaced: it becomes the AssetJDAvailable of the
                // first record whose value is above zero, or 0 if there is none. The same value
                // feeds both the grand total below and the 普通柜台 row near the end.
                jdAvailbel = 0;
                AppAssetData creditData = data.Find(z => z.AssetJDAvailable > 0);
                if (creditData != null)
                {
                    jdAvailbel = creditData.AssetJDAvailable;
                }

                // Grand total for root row "1": the sum of every account's AssetTotal plus
                // jdAvailbel. For example, totals of 100,000 and 50,000 with jdAvailbel 20,000
                // give 170,000.00.
                double zzc = data.Sum(x => x.AssetTotal) + jdAvailbel;

                string zOne = "总资产:";
                // Every row label is built the same way: the caption goes through
                // PadRightWhileDouble with width 20 and '\0' as the fill, then the amount is
                // appended in "#,##0.00" format. For example, 1234567.891 becomes 1,234,567.89
                // when the culture groups with commas.
                var zTwo = PadRightWhileDouble(zOne, 20, '\0');
                var zThree = zTwo + zzc.ToString("#,##0.00");
                // The second constructor argument is the row's key and the third is its parent's
                // key. An empty parent key makes this row a root, and the fourth argument carries
                // extra text for the row, here "刷新".
                TreeAssetNode zNode = new TreeAssetNode(zThree, "1", "", "刷新");
                assetDataList.Add(zNode); 

                //添加单市场的快速柜台节点
                TreeAssetNode ksgtNode = new TreeAssetNode("快速柜台", "0", "", "");
                // Root "0" is the parent of row "500" and, in the unclassified layout, of all the
                // summary rows.
                assetDataList.Add(ksgtNode);
                //添加总资产节点

                double zzcDouble = data.Sum(x => x.AssetTotal);
                string zzcstr = "总资产:";
                var zzcOne = PadRightWhileDouble(zzcstr, 20, '\0');
                var zzcTwo = zzcOne + zzcDouble.ToString("#,##0.00");
                // Row "500" sums AssetTotal without jdAvailbel, so it can differ from root "1".
                // Rows below that use dj hang under "500" when isClassify is set and sit beside it
                // under "0" when it is not.
                TreeAssetNode zzcNode = new TreeAssetNode(zzcTwo, "500", "0", "");
                assetDataList.Add(zzcNode);

                //添加总市值节点
                double zsz = data.Sum(x => x.AssetMargin);
                string zszstr = "总市值:";
                var zszOne = PadRightWhileDouble(zszstr, 20, '\0');
                var zszTwo = zszOne + zsz.ToString("#,##0.00");
                TreeAssetNode zszNode;
                // In multi-node mode the market value row carries transferPosition as its fourth
                // argument. Otherwise that argument is empty.
                if (Global.IsSTKMultiNode)
                {
                    zszNode = new TreeAssetNode(zszTwo, "501", dj, transferPosition);
                }
                else
                {
                    zszNode = new TreeAssetNode(zszTwo, "501", dj, "");
                }


                assetDataList.Add(zszNode);

                //添加可用计算
                double zxyk = data.Sum(x => x.AssetAvailable);
                string zxykstr = "可用资金:";
                var zxykOne = PadRightWhileDouble(zxykstr, 20, '\0');
                var zxykTwo = zxykOne + zxyk.ToString("#,##0.00");
                TreeAssetNode zxykNode;
                if (Global.IsSTKMultiNode)
                {
                    // The summary available-funds row gets withDesptie only in multi-node mode.
                    zxykNode = new TreeAssetNode(zxykTwo, "502", dj, withDesptie);
                }
                else
                {
                    zxykNode = new TreeAssetNode(zxykTwo, "502", dj, "");
                }
                assetDataList.Add(zxykNode);

                //添加可取业务菜单
                double zkqzj = data.Sum(x => x.AssetWithdrawable);
                string zkqzjstr = "可取资金:";
                var zkqzjOne = PadRightWhileDouble(zkqzjstr, 20, '\0');
                var zkqzjTwo = zkqzjOne + zkqzj.ToString("#,##0.00");
                TreeAssetNode zkqzjNode;
                if (Global.IsSTKMultiNode)
                {
                    // Unlike its neighbours, the withdrawable summary row always hangs under "0",
                    // whatever isClassify is set to.
                    zkqzjNode = new TreeAssetNode(zkqzjTwo, "504", "0", withDrowDesptie);
                }
                else
                {
                    zkqzjNode = new TreeAssetNode(zkqzjTwo, "504", "0", "");
                }
                assetDataList.Add(zkqzjNode);


                double dryk2;
                // Only the first record's ServerId picks the formula for the whole summary, so one
                // non-empty ServerId at index 0 applies the balance formula to every account.
                if (data.Count > 0 && !string.IsNullOrEmpty(data[0].ServerId))

                {
                    // Daily profit from balances: ΣAssetTotal − ΣPreDeposit − ΣLastMarketValue −
                    // ΣPreUnDeliveredMoney − ΣDeposit + ΣWithdraw. For example, 105,000 − 20,000 −
                    // 80,000 − 0 − 3,000 + 1,000 = 3,000.00.
                    dryk2 = data.Sum(x => x.AssetTotal) - data.Sum(x => x.PreDeposit) - data.Sum(x => x.LastMarketValue) - data.Sum(x => x.PreUnDeliveredMoney) - data.Sum(x => x.Deposit) + data.Sum(x => x.Withdraw);
                    string dryk2str = "当日盈亏:";
                    var dryk2One = PadRightWhileDouble(dryk2str, 20, '\0');
                    var dryk2Two = dryk2One + dryk2.ToString("#,##0.00");
                    TreeAssetNode dryk2Node = new TreeAssetNode(dryk2Two, "505", "0", "");
                    assetDataList.Add(dryk2Node);
                }
                else
                {
                    // If the list is empty or the first ServerId is empty, the summary falls back
                    // to the sum of PositionProfit. For an empty list every Sum is 0.
                    dryk2 = data.Sum(x => x.PositionProfit);
                    string dryk2str = "当日盈亏:";
                    var dryk2One = PadRightWhileDouble(dryk2str, 20, '\0');
                    var dryk2Two = dryk2One + dryk2.ToString("#,##0.00");
                    TreeAssetNode dryk2Node = new TreeAssetNode(dryk2Two, "505", "0", "");
                    assetDataList.Add(dryk2Node);
                }

                

                // Floating profit is a plain sum of AssetProfit, placed under dj like the other
                // classified rows.
                double fdyk = data.Sum(x => x.AssetProfit);
                string fdykstr = "浮动盈亏:";
                var fdykOne = PadRightWhileDouble(fdykstr, 20, '\0');
                var fdykTwo = fdykOne + fdyk.ToString("#,##0.00");
                TreeAssetNode fdykNode = new TreeAssetNode(fdykTwo, "506", dj, "");
                assetDataList.Add(fdykNode);

                //冻结资金
                double djzj = data.Sum(x => x.FrozenCash + x.UnDeliveredFrozenCash);
                string djzjstr = "冻结资金:";
                var djzjOne = PadRightWhileDouble(djzjstr, 20, '\0');
                var djzjTwo = djzjOne + djzj.ToString("#,##0.00");
                TreeAssetNode djzjNode = new TreeAssetNode(djzjTwo, "507", dj, "");
                assetDataList.Add(djzjNode);

                // Frozen amounts add the undelivered parts: cash + undelivered cash for "507", and
                // commission + undelivered commission for "508". Per-account children later split
                // these into A-share and Hong Kong parts.
                double djyj = data.Sum(x => x.FrozenCommion + x.UnDeliveredFrozenCommission);
                string djyjstr = "冻结手续费:";
                var djyjOne = PadRightWhileDouble(djyjstr, 20, '\0');
                var djyjTwo = djyjOne + djyj.ToString("#,##0.00");
                TreeAssetNode djyjNode = new TreeAssetNode(djyjTwo, "508", dj, "");
                assetDataList.Add(djyjNode);
                // The retainage summary row, and each per-account retainage row, appears only when
                // the setting is exactly the character '1'. Any other value leaves out key "511"
                // completely.
                if (PrivateSettingConfigManager.PrivateSetting.StockConfig.IsStatisticRetainage == '1') //统计暂扣款
                {
                    double zkk = data.Sum(x => x.Retainage);
                    string zkkstr = "暂扣款:";
                    var zkkOne = PadRightWhileDouble(zkkstr, 20, '\0');
                    var zkkTwo = zkkOne + zkk.ToString("#,##0.00");
                    TreeAssetNode zkkNode = new TreeAssetNode(zkkTwo, "511", dj, "");
                    assetDataList.Add(zkkNode);
                }

                //添加出金入金节点
                double crj1 = data.Sum(x => x.Withdraw);
                // Withdrawals go to "509" and deposits to "510". Keys of the form
                // "510"+index+"SH"/"SZ"/"BJ" under the market value rows share this prefix but are
                // distinct strings.
                string crj1str = "出金:";
                var crj1One = PadRightWhileDouble(crj1str, 20, '\0');
                var crj1Two = crj1One + crj1.ToString("#,##0.00");
                TreeAssetNode crj1Node = new TreeAssetNode(crj1Two, "509", dj, "");
                assetDataList.Add(crj1Node);

                double crj2 = data.Sum(x => x.Deposit);
                string crj2str = "入金:";
                var crj2One = PadRightWhileDouble(crj2str, 20, '\0');
                var crj2Two = crj2One + crj2.ToString("#,##0.00");
                TreeAssetNode crj2Node = new TreeAssetNode(crj2Two, "510", dj, "");
                assetDataList.Add(crj2Node);
             
                // Account index i starts at 1 and becomes the key suffix for every per-account
                // row. The first record's rows are "5001", "5011" and so on, each hung under its
                // summary key.
                int i = 0;
                foreach (var singleassetdata in data)
                {
                    i++;

                    //普通账户的资产信息，账户集中在一个账户中显示
                    if (!isClassify)
                    {
                        //总资产
                        string zzcNodeKey = string.Format("500{0}", i);
                        // Per-account total rows under "500" are added only in the unclassified
                        // layout. With isClassify set, "500" shows only the summary amount.
                        double zzc2 =  singleassetdata.AssetTotal;
                        string zzcLable = GetNodeDescription(singleassetdata.ServerId, ApiLoginType.AT_StockCounter) + ":";
                        var zzcOne2 = PadRightWhileDouble(zzcLable, 20, '\0');
                        var zzcTwo2 = zzcOne2 + zzc2.ToString("#,##0.00");
                        TreeAssetNode zzcNode2 = new TreeAssetNode(zzcTwo2, zzcNodeKey, "500", "");
                        assetDataList.Add(zzcNode2);
                    }


                    // Per-account market value row "501"+i. Its label is the node description for
                    // the account's ServerId, looked up as a stock counter.
                    string zsxNodeKey = string.Format("501{0}", i);
                    double zsx = singleassetdata.AssetMargin;
                    string zsxLable = GetNodeDescription(singleassetdata.ServerId, ApiLoginType.AT_StockCounter) + ":";
                    var zzcTwo3= PadRightWhileDouble(zsxLable, 20, '\0');
                    var zsxTwo = zzcTwo3 + zsx.ToString("#,##0.00");
                    string zcdb = "";
                    // Only the account on the current stock node carries transferPosition, and
                    // only when the single-node flag is off.
                    if (singleassetdata.ServerId ==  MtpNodeManger.Dft.CurSTKNodeId && !Global.B_Stock_Single_Node)
                    {

                        zcdb = transferPosition;

                    }
                    TreeAssetNode zsxNode = new TreeAssetNode(zsxTwo, zsxNodeKey, "501", zcdb);
                    assetDataList.Add(zsxNode);

                    // The exchange breakdown is added only when ToramarketValue is present.
                    // Without it, the account's market value row has no children.
                    if (singleassetdata.ToramarketValue != null)
                    {
                        string shKey = string.Format("510{0}SH", i);
                        // The 沪市 row combines holdings and 逆回购 value, and its two children show
                        // each part separately. For example, 80,000 + 5,000 shows 85,000.00, with
                        // children 80,000.00 and 5,000.00.
                        double shMarketValue = singleassetdata.ToramarketValue.SHMarketValue + singleassetdata.PermationValueSH;
                        string shLab = "沪市:";
                        var shOne = PadRightWhileDouble(shLab, 20, '\0');
                        var shTwo = shOne + shMarketValue.ToString("#,##0.00");
                        TreeAssetNode shNode = new TreeAssetNode(shTwo, shKey, zsxNodeKey, "");
                        assetDataList.Add(shNode);

                        string shzcKey = string.Format("510{0}SH1", i);
                        double shzc = singleassetdata.ToramarketValue.SHMarketValue;
                        string shzcLab = "持仓:";
                        var shzcOne = PadRightWhileDouble(shzcLab, 20, '\0');
                        var shzcTwo = shzcOne + shzc.ToString("#,##0.00");  
                        TreeAssetNode shzcNode = new TreeAssetNode(shzcTwo, shzcKey, shKey, "");
                        assetDataList.Add(shzcNode);
                        
                        string shzckKey = string.Format("510{0}SH2", i);
                        double shzck = singleassetdata.PermationValueSH;
                        string shzckLab = "逆回购:";
                        var shzckOne = PadRightWhileDouble(shzckLab, 20, '\0');
                        var shzckTwo = shzckOne + shzck.ToString("#,##0.00");
                        TreeAssetNode shzckNode = new TreeAssetNode(shzckTwo, shzckKey, shKey, "");
                        assetDataList.Add(shzckNode);

                        string szKey = string.Format("510{0}SZ", i);
                        // 深市 follows the same pattern as 沪市, using the SZ values.
                        double szMarketValue = singleassetdata.ToramarketValue.SZMarketValue + singleassetdata.PermationValueSZ;
                        string szLab = "深市:";
                        var szOne = PadRightWhileDouble(szLab, 20, '\0');
                        var szTwo = szOne + szMarketValue.ToString("#,##0.00");
                        TreeAssetNode szNode = new TreeAssetNode(szTwo, szKey, zsxNodeKey, "");
                        assetDataList.Add(szNode);

                        string szzcKey = string.Format("510{0}SZ1", i);
                        double szzc = singleassetdata.ToramarketValue.SZMarketValue;
                        string szzcLab = "持仓:";
                        var szzcOne = PadRightWhileDouble(szzcLab, 20, '\0');
                        var szzcTwo = szzcOne + szzc.ToString("#,##0.00");
                        TreeAssetNode szzcNode = new TreeAssetNode(szzcTwo, szzcKey, szKey, "");
                        assetDataList.Add(szzcNode);
                        
                        string szzckKey = string.Format("510{0}SZ2", i);
                        double szzck = singleassetdata.PermationValueSZ;
                        string szzckLab = "逆回购:";
                        var szzckOne = PadRightWhileDouble(szzckLab, 20, '\0');
                        var szzckTwo = szzckOne + szzck.ToString("#,##0.00");
                        TreeAssetNode szzckNode = new TreeAssetNode(szzckTwo, szzckKey, szKey, "");
                        assetDataList.Add(szzckNode);

                        string bjKey = string.Format("510{0}BJ", i);
                        // 京市 shows BJMarketValue alone and has no child rows.
                        double bjMarketValue = singleassetdata.ToramarketValue.BJMarketValue;
                        string bjLab = "京市:";
                        var bjOne = PadRightWhileDouble(bjLab, 20, '\0');
                        var bjTwo = bjOne + bjMarketValue.ToString("#,##0.00");
                        TreeAssetNode bjNode = new TreeAssetNode(bjTwo, bjKey, zsxNodeKey, "");
                        assetDataList.Add(bjNode);
                    }

                    


                    // Per-account available-funds row "502"+i under "502".
                    string zxkyNodekey = string.Format("502{0}", i);
                    double zxky = singleassetdata.AssetAvailable;
                    string zxkyLab = GetNodeDescription(singleassetdata.ServerId, ApiLoginType.AT_StockCounter) + ":";
                    var zxkyOne = PadRightWhileDouble(zxkyLab, 20, '\0');
                    var zxkyTwo = zxkyOne + zxky.ToString("#,##0.00");
                    string zxkydb = "";
                    // withDesptie is attached only for the current stock node when the single-node
                    // flag is off, using the same test as the market value row.
                    if (singleassetdata.ServerId ==  MtpNodeManger.Dft.CurSTKNodeId && !Global.B_Stock_Single_Node)
                    {
                        zxkydb = withDesptie;
                    }
                    TreeAssetNode zxkyNode = new TreeAssetNode(zxkyTwo, zxkyNodekey, "502", zxkydb);
                    assetDataList.Add(zxkyNode);

                    string ylkdnodeKey = string.Format("502{0}A", i);
                    // A股可用 repeats the account's AssetAvailable as is.
                    double ylkd = singleassetdata.AssetAvailable;
                    string ylkdLab = "A股可用";
                    var ylkdOne = PadRightWhileDouble(ylkdLab, 20, '\0');
                    var ylkdTwo = ylkdOne + ylkd.ToString("#,##0.00");
                    TreeAssetNode ylkdNode = new TreeAssetNode(ylkdTwo, ylkdnodeKey, zxkyNodekey, "");
                    assetDataList.Add(ylkdNode);

                    string gKey = string.Format("502{0}G", i);
                    // 港股可用 adds UnDeliveredMoney to the available funds. For example, 10,000 +
                    // 1,500 gives 11,500.00.
                    double gz = singleassetdata.AssetAvailable + singleassetdata.UnDeliveredMoney;
                    string gLab = "港股可用";
                    var gOne = PadRightWhileDouble(gLab, 20, '\0');
                    var gTwo = gOne + gz.ToString("#,##0.00");
                    TreeAssetNode gNode = new TreeAssetNode(gTwo, gKey, zxkyNodekey, "");
                    assetDataList.Add(gNode);

                    string zkqzdj = string.Format("504{0}", i);
                    double zkqzjSignle = singleassetdata.AssetWithdrawable;
                    string zkqzjLab = GetNodeDescription(singleassetdata.ServerId, ApiLoginType.AT_StockCounter) + ":";
                    var zkqzjOne1 = PadRightWhileDouble(zkqzjLab, 20, '\0');
                    var zkqzjTwo1 = zkqzjOne1 + zkqzjSignle.ToString("#,##0.00");
                    string TX = "";
                    // Unlike the market value and available rows, this test does not check
                    // B_Stock_Single_Node, so the current node's withdrawable row gets
                    // withDrowDesptie in single-node mode too.
                    if (singleassetdata.ServerId ==  MtpNodeManger.Dft.CurSTKNodeId)
                    {
                        TX = withDrowDesptie;

                    }
                    TreeAssetNode zkqzjNode2 = new TreeAssetNode(zkqzjTwo1, zkqzdj, "504", TX);
                    assetDataList.Add(zkqzjNode2);

                    //每日盈亏
                    string mrykNodekey = string.Format("505{0}", i);
                    if (!string.IsNullOrEmpty(singleassetdata.ServerId))
                    {
                        // The undelivered term is PreUnDeliveredMoney, as in the summary row, so
                        // the per-account rows add up to the "505" total. Accounts with an empty
                        // ServerId fall back to PositionProfit.
                        double dryk = singleassetdata.AssetTotal - singleassetdata.PreDeposit - singleassetdata.LastMarketValue - singleassetdata.Deposit + singleassetdata.Withdraw - singleassetdata.PreUnDeliveredMoney;
                        string drykLab = GetNodeDescription(singleassetdata.ServerId, ApiLoginType.AT_StockCounter) + ":";
                        var drykOne = PadRightWhileDouble(drykLab, 20, '\0');
                        var drykTwo = drykOne + dryk.ToString("#,##0.00");
                        TreeAssetNode drykNode = new TreeAssetNode(drykTwo, mrykNodekey, "505", "");
                        assetDataList.Add(drykNode);
                    }
                    else
                    {
                        // This fallback row matches the PositionProfit branch used for the
                        // summary.
                        double dryk = singleassetdata.PositionProfit;
                        string drykLab = GetNodeDescription(singleassetdata.ServerId, ApiLoginType.AT_StockCounter) + ":";
                        var drykOne = PadRightWhileDouble(drykLab, 20, '\0');
                        var drykTwo = drykOne + dryk.ToString("#,##0.00");
                        TreeAssetNode drykNode = new TreeAssetNode(drykTwo, mrykNodekey, "505", "");
                        assetDataList.Add(drykNode);
                    }


                    //浮动盈亏
                    string fdykNodekey = string.Format("506{0}", i);
                    // FD is always empty, so per-account floating profit rows carry no extra text.
                    double fdykSingle = singleassetdata.AssetProfit;
                    string fdykLab = GetNodeDescription(singleassetdata.ServerId, ApiLoginType.AT_StockCounter) + ":";
                    var fdykOne1 = PadRightWhileDouble(fdykLab, 20, '\0');
                    var fdykTwo1 = fdykOne1 + fdykSingle.ToString("#,##0.00");
                    string FD = "";
                    TreeAssetNode fdykNode2 = new TreeAssetNode(fdykTwo1, fdykNodekey, "506", FD);
                    assetDataList.Add(fdykNode2);

                    //冻结资金
                    string djzjNodekey = string.Format("507{0}", i);
                    // Same sum as the "507" summary, restricted to one account. Its children are
                    // added in the second loop.
                    double djzjSingle = singleassetdata.FrozenCash + singleassetdata.UnDeliveredFrozenCash;
                    string djzjLab = GetNodeDescription(singleassetdata.ServerId, ApiLoginType.AT_StockCounter) + ":";
                    var djzjOne1 = PadRightWhileDouble(djzjLab, 20, '\0');
                    var djzjTwo1 = djzjOne1 + djzjSingle.ToString("#,##0.00");
                    TreeAssetNode djzjNode2 = new TreeAssetNode(djzjTwo1, djzjNodekey, "507", "");
                    assetDataList.Add(djzjNode2);

                    //冻结佣金
                    string djyjNodekey = string.Format("508{0}", i);
                    // Same sum as the "508" summary, restricted to one account. Its split is also
                    // added in the second loop.
                    double djyjSingle = singleassetdata.FrozenCommion + singleassetdata.UnDeliveredFrozenCommission;
                    string djyjLab = GetNodeDescription(singleassetdata.ServerId, ApiLoginType.AT_StockCounter) + ":";
                    var djyjOne1 = PadRightWhileDouble(djyjLab, 20, '\0');
                    var djyjTwo1 = djyjOne1 + djyjSingle.ToString("#,##0.00");
                    TreeAssetNode djyjNode2 = new TreeAssetNode(djyjTwo1, djyjNodekey, "508", "");
                    assetDataList.Add(djyjNode2);

                    //暂扣款
                    if (PrivateSettingConfigManager.PrivateSetting.StockConfig.IsStatisticRetainage == '1') //统计暂扣款
                    {
                        // Retainage row "511"+i, present only under the same '1' setting as its
                        // summary row.
                        string zkkNodekey = string.Format("511{0}", i);
                        double zkkSingle = singleassetdata.Retainage;
                        string zkkLab = GetNodeDescription(singleassetdata.ServerId, ApiLoginType.AT_StockCounter) + ":";
                        var zkkOne = PadRightWhileDouble(zkkLab, 20, '\0');
                        var zkkTwo = zkkOne + zkkSingle.ToString("#,##0.00");
                        TreeAssetNode zkkNode2 = new TreeAssetNode(zkkTwo, zkkNodekey, "511", "");
                        assetDataList.Add(zkkNode2);
                    }
                    
                    //出金
                    string czNodekey = string.Format("509{0}", i);
                    // Withdrawal "509"+i and deposit "510"+i rows repeat the account's Withdraw
                    // and Deposit under their summary rows.
                    double czSingle = singleassetdata.Withdraw;
                    string czjLab = GetNodeDescription(singleassetdata.ServerId, ApiLoginType.AT_StockCounter) + ":";
                    var czOne = PadRightWhileDouble(czjLab, 20, '\0');
                    var czTwo = czOne + czSingle.ToString("#,##0.00");
                    TreeAssetNode czNode2 = new TreeAssetNode(czTwo, czNodekey, "509", "");
                    assetDataList.Add(czNode2);

                    //入金
                    string rjNodekey = string.Format("510{0}", i);
                    double rjSingle = singleassetdata.Deposit;
                    string rjLab = GetNodeDescription(singleassetdata.ServerId, ApiLoginType.AT_StockCounter) + ":";
                    var rjOne = PadRightWhileDouble(rjLab, 20, '\0');
                    var rjTwo = rjOne + rjSingle.ToString("#,##0.00");
                    TreeAssetNode rjNode2 = new TreeAssetNode(rjTwo, rjNodekey, "510", "");
                    assetDataList.Add(rjNode2);



                    // The rows from here on hang under this account's daily-profit row and show
                    // the inputs of the balance formula. 期初资产 is PreDeposit + LastMarketValue, for
                    // example 20,000 + 80,000 = 100,000.00. These rows are added whichever branch
                    // computed the daily profit.
                    string rjNodekey2 = string.Format("90510{0}", i);
                    double djzjSingle2 = singleassetdata.PreDeposit + singleassetdata.LastMarketValue;
                    string djzjLab2 = "期初资产";
                    var djzjOne2 = PadRightWhileDouble(djzjLab2, 20, '\0');
                    var djzjTwo2 = djzjOne2 + djzjSingle2.ToString("#,##0.00");
                    TreeAssetNode djzjNode4 = new TreeAssetNode(djzjTwo2, rjNodekey2, mrykNodekey, "");
                    assetDataList.Add(djzjNode4);

                    // 期末资产 is the account's AssetTotal, and its own children list the parts that
                    // make it up.
                    string djzjNodekey2 = string.Format("90520{0}", i);
                    double djzjSingle3 = singleassetdata.AssetTotal;
                    string djzjLab3 = "期末资产";
                    var djzjOne3 = PadRightWhileDouble(djzjLab3, 20, '\0');
                    var djzjTwo3 = djzjOne3 + djzjSingle3.ToString("#,##0.00");
                    TreeAssetNode djzjNode5 = new TreeAssetNode(djzjTwo3, djzjNodekey2, mrykNodekey, "");
                    assetDataList.Add(djzjNode5);

                    // 入金 and 出金 repeat Deposit and Withdraw, so the parent amount can be checked
                    // by hand: 期末 − 期初 − 入金 + 出金.
                    string rjNodekey3 = string.Format("90530{0}", i);
                    double rjSingle3 = singleassetdata.Deposit;
                    string rjLab3 = "入金";
                    var rjOne3 = PadRightWhileDouble(rjLab3, 20, '\0');
                    var rjTwo3 = rjOne3 + rjSingle3.ToString("#,##0.00");
                    TreeAssetNode rjNode4 = new TreeAssetNode(rjTwo3, rjNodekey3, mrykNodekey, "");
                    assetDataList.Add(rjNode4);

                    string czNodekey3 = string.Format("90540{0}", i);
                    double czSingle3 = singleassetdata.Withdraw;
                    string czjLab3 = "出金";
                    var czOne3 = PadRightWhileDouble(czjLab3, 20, '\0');
                    var czTwo3 = czOne3 + czSingle3.ToString("#,##0.00");
                    TreeAssetNode czNode4 = new TreeAssetNode(czTwo3, czNodekey3, mrykNodekey, "");
                    assetDataList.Add(czNode4);

                    // Children of 期初资产 (key "90510"+i): 市值 is LastMarketValue and 可用 is
                    // PreDeposit, so the two add up to their parent.
                    string djzjNodekey4 = string.Format("905201{0}", i);
                    double djzjSingle6 = singleassetdata.LastMarketValue;
                    string djzjLab6 = "市值";
                    var djzjOne6 = PadRightWhileDouble(djzjLab6, 20, '\0');
                    var djzjTwo6 = djzjOne6 + djzjSingle6.ToString("#,##0.00");
                    TreeAssetNode djzjNode6 = new TreeAssetNode(djzjTwo6, djzjNodekey4, rjNodekey2, "");
                    assetDataList.Add(djzjNode6);

                    string rjNodekey6 = string.Format("905202{0}", i);
                    double rjSingle6 = singleassetdata.PreDeposit;
                    string rjLab6 = "可用";
                    var rjOne6 = PadRightWhileDouble(rjLab6, 20, '\0');
                    var rjTwo6 = rjOne6 + rjSingle6.ToString("#,##0.00");
                    TreeAssetNode rjNode6 = new TreeAssetNode(rjTwo6, rjNodekey6, rjNodekey2, "");
                    assetDataList.Add(rjNode6);

                    // Children of 期末资产 (key "90520"+i): market value, available funds, frozen
                    // cash, frozen commission and the Hong Kong undelivered total.
                    string rjNodekey5 = string.Format("905203{0}", i);
                    double rjSingle5 = singleassetdata.AssetMargin;
                    string rjLab5 = "市值";
                    var rjOne5 = PadRightWhileDouble(rjLab5, 20, '\0');
                    var rjTwo5 = rjOne5 + rjSingle5.ToString("#,##0.00");
                    TreeAssetNode rjNode5 = new TreeAssetNode(rjTwo5, rjNodekey5, djzjNodekey2, "");
                    assetDataList.Add(rjNode5);

                    string czNodekey6 = string.Format("905204{0}", i);
                    double czSingle6 = singleassetdata.AssetAvailable;
                    string czjLab6 = "可用";
                    var czOne6 = PadRightWhileDouble(czjLab6, 20, '\0');
                    var czTwo6 = czOne6 + czSingle6.ToString("#,##0.00");
                    TreeAssetNode czNode6 = new TreeAssetNode(czTwo6, czNodekey6, djzjNodekey2, "");
                    assetDataList.Add(czNode6);

                    string czNodekey7 = string.Format("905205{0}", i);
                    double czSingle7 = singleassetdata.FrozenCash;
                    string czjLab7 = "冻结资金";
                    var czOne7 = PadRightWhileDouble(czjLab7, 20, '\0');
                    var czTwo7 = czOne7 + czSingle7.ToString("#,##0.00");
                    TreeAssetNode czNode7 = new TreeAssetNode(czTwo7, czNodekey7, djzjNodekey2, "");
                    assetDataList.Add(czNode7);

                    string czNodekey8 = string.Format("905206{0}", i);
                    double czSingle8 = singleassetdata.FrozenCommion;
                    string czjLab8 = "冻结手续费";
                    var czOne8 = PadRightWhileDouble(czjLab8, 20, '\0');
                    var czTwo8 = czOne8 + czSingle8.ToString("#,##0.00");
                    TreeAssetNode czNode8 = new TreeAssetNode(czTwo8, czNodekey8, djzjNodekey2, "");
                    assetDataList.Add(czNode8);

                    string czNodekey9 = string.Format("905207{0}", i);
                    // 港股未交割 adds undelivered frozen cash, undelivered frozen commission and
                    // UnDeliveredMoney into a single amount.
                    double czSingle9 = singleassetdata.UnDeliveredFrozenCash + singleassetdata.UnDeliveredFrozenCommission + singleassetdata.UnDeliveredMoney;
                    string czjLab9 = "港股未交割";
                    var czOne9 = PadRightWhileDouble(czjLab9, 20, '\0');
                    var czTwo9 = czOne9 + czSingle9.ToString("#,##0.00");
                    TreeAssetNode czNode9 = new TreeAssetNode(czTwo9, czNodekey9, djzjNodekey2, "");
                    assetDataList.Add(czNode9);
                }

                //汇总节点
                i = 0;
                // The second pass restarts i at 1, so its parent keys "507"+i and "508"+i point at
                // the per-account frozen rows built for the same record in the first loop.
                foreach (var singleassetdata in data)
                {
                    i++;



                    // Children of "507"+i split that account's frozen amount. With FrozenCash
                    // 1,000 and UnDeliveredFrozenCash 200, the parent shows 1,200.00 and the
                    // children show 1,000.00 and 200.00.
                    string djzjNodekey = string.Format("5007{0}", i);
                    double djzjSingle = singleassetdata.FrozenCash;
                    string djzjLab = "A股冻结资金:";
                    var djzjOne1 = PadRightWhileDouble(djzjLab, 20, '\0');
                    var djzjTwo1 = djzjOne1 + djzjSingle.ToString("#,##0.00");
                    TreeAssetNode djzjNode2 = new TreeAssetNode(djzjTwo1, djzjNodekey, "507"+i, "");
                    assetDataList.Add(djzjNode2);

                    // The Hong Kong part of frozen cash is UnDeliveredFrozenCash, the second term
                    // of the parent's sum.
                    string djgNodekey = string.Format("5008{0}", i);
                    double djgSingle = singleassetdata.UnDeliveredFrozenCash;
                    string djgLab = "港股冻结资金";
                    var djgOne = PadRightWhileDouble(djgLab, 20, '\0');
                    var djgTwo = djgOne + djgSingle.ToString("#,##0.00");
                    TreeAssetNode djgNode2 = new TreeAssetNode(djgTwo, djgNodekey, "507"+i, "");
                    assetDataList.Add(djgNode2);

                    // Children of "508"+i split the frozen commission the same way: FrozenCommion
                    // here and UnDeliveredFrozenCommission in the next row.
                    string djdaNodekey = string.Format("5009{0}", i);
                    double djdaSingle = singleassetdata.FrozenCommion;
                    string djdaLab = "A股冻结手续费";
                    var djdaOne = PadRightWhileDouble(djdaLab, 20, '\0');
                    var djdaTwo = djdaOne + djdaSingle.ToString("#,##0.00");
                    TreeAssetNode djdaNode2 = new TreeAssetNode(djdaTwo, djdaNodekey, "508"+i, "");
                    assetDataList.Add(djdaNode2);

                    string djccNodekey = string.Format("5100{0}", i);
                    double djccSingle = singleassetdata.UnDeliveredFrozenCommission;
                    string djccLab = "港股冻结手续费";
                    var djccOne = PadRightWhileDouble(djccLab, 20, '\0');
                    var djccTwo = djccOne + djccSingle.ToString("#,##0.00");
                    TreeAssetNode djccNode2 = new TreeAssetNode(djccTwo, djccNodekey, "508"+i, "");
                    assetDataList.Add(djccNode2);
                }



                // Root "6" is a separate top-level block for the 普通柜台 counter.
                TreeAssetNode gtNode2 = new TreeAssetNode("普通柜台", "6", "", "");
                assetDataList.Add(gtNode2);

                // Its only child, "62", shows the jdAvailbel value found at the start of the
                // delegate, which is 0 when no record had a positive AssetJDAvailable.
                double ky2 = jdAvailbel;
                string ykLab = "可用资金:";
                var kyOne = PadRightWhileDouble(ykLab, 20, '\0');
                var kyTwo = kyOne + ky2.ToString("#,##0.00");
                string gtdb = "";

                // counterDesptie is attached when any one of the stock, credit or option logins is
                // active. Otherwise the fourth argument stays empty.
                if (Global.StockTdLogined() || Global.CreditTdLogined() || Global.OptionTdLogined())
                {
                    gtdb = counterDesptie;
                }
                TreeAssetNode zxkyNode2 = new TreeAssetNode(kyTwo, "62", "6", gtdb);
                assetDataList.Add(zxkyNode2);



                List<object> ids = new List<object>();
                // Expanded nodes are remembered only when TreeAsset.Tag is set. Otherwise no ids
                // are saved and the rebuilt tree is not re-expanded here.
                if (TreeAsset.Tag != null)
                {
                    TreeAsset.GetNodeList().FindAll(n => n.Expanded).ForEach(n =>
                    {
                        ids.Add(n.GetValue("Id"));
                    });
                }

                // Scroll position and focused row are captured before the data source changes,
                // because the rebind recreates the nodes.
                int topindex = TreeAsset.TopVisibleNodeIndex;
                object focusindex = null;

                if (TreeAsset.FocusedNode != null)
                {
                    focusindex = TreeAsset.FocusedNode.GetValue("Id");
                }
                // Expansion, scroll and focus state have to be captured before this rebind, and
                // the restore steps below have to run after it.
                this.TreeAsset.DataSource = assetDataList;

                this.TreeAsset.RefreshDataSource();

                // Saved "Id" values are looked up with FindNodeByKeyID, so they only line up while
                // Id is the key field. Ids that no longer exist are skipped by the
                // null-conditional.
                ids.ForEach(id =>
                {
                    var node = TreeAsset.FindNodeByKeyID(id);
                    node?.Expand();
                });

                // The top index is restored after re-expanding, because expansion changes which
                // row sits at a given index.
                TreeAsset.TopVisibleNodeIndex = topindex;
                if (focusindex != null)
                {
                    // Focus is restored by matching the saved "Id" key against the new rows.
                    TreeAsset.FocusedNode = TreeAsset.FindNodeByKeyID(focusindex);

                }

                // On the first build in the unclassified layout, the tree is collapsed to its
                // roots, overriding anything restored above. Clearing the flag lets later
                // refreshes keep the user's expansion.
                if (InitTreeLevel && !isClassify)
                {
                    TreeAsset.CollapseAll();
                    TreeAsset.ExpandToLevel(0);
                    InitTreeLevel = false;
                }

                //添加默认展开节点
                if (InitClassifyTreeLevel && isClassify)
                {
                    // The classified layout does the same on its first build and also opens "500",
                    // so the summary rows nested under it are visible.
                    TreeAsset.CollapseAll();
                    TreeAsset.ExpandToLevel(0);
                    TreeAsset.FindNodeByKeyID("500")?.Expand();
                    InitClassifyTreeLevel = false;
                }

            }));
        }
    }
}
