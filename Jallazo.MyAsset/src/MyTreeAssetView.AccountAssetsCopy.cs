/*
 * Rebuilds a two-level asset summary tree from stock, credit, futures and option account snapshots
 * and binds it to the TreeAsset control. UpdateAssset reads which account kinds are present, then
 * marshals all work onto the control's UI thread, where it sums each kind's figures into seven
 * groups: total assets, day profit and loss, floating profit and loss, market value, frozen funds,
 * available funds and withdrawable funds. Each group row shows the sum over all kinds, followed by
 * one child row per kind present. The shared assetDataList and typeCount fields are reset and
 * refilled on each call, then rebound to the tree. The expanded rows, scroll position and focus
 * are restored after rebinding.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.MyAsset
{
    public partial class MyTreeAssetView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Takes one snapshot per account kind, where a null or empty list, or a null futureData,
        /// means that kind is absent and gets no child rows. jdAvailbel is reassigned inside the UI
        /// callback from whichever snapshot list is being summed, so the value passed in is
        /// replaced whenever stock, credit or option data are present. Nothing is returned: the
        /// result is the rebuilt contents of assetDataList and the rebound TreeAsset.
        /// </summary>
        public void UpdateAssset(List<AppAssetData> data, double jdAvailbel, double gtSz, double other, List<AppCreditRealTimeCreditInfoData> creditdata, AppAssetData futureData, List<Jallazo.Common.MetaData.AppOptionTradingAccountData> optionData)
        {
            // The view is marked as showing the combined total, regardless of which account kinds
            // are actually present.
            assetType = Jallazo.Common.AppAssetType.AT_TOTAL;
            // These presence flags are worked out before the callback and are used by every
            // summing step and every child-row step below. Each flag is true when that kind is
            // absent, so "!flag" means the kind has data.
            bool toralGoes = data == null || data.Count <= 0;
            bool creditGoes = creditdata == null || creditdata.Count <= 0;
            bool futureGoes = futureData is null;
            bool optionGoes = optionData == null || optionData.Count <= 0;

            //为了在异步中更新UI，需要在前台主线程中执行更新UI的任务
            this.Invoke(new EventHandler((object c, EventArgs e) =>
            {
                // The callback exits only when all four inputs are null. Empty but non-null lists
                // still rebuild the tree, giving all seven group rows with 0.00 totals and no
                // child rows.
                if (data == null && creditdata == null && futureData is null && optionData == null)
                    return;
                // Both shared fields must be reset before refilling: assetDataList would otherwise
                // keep rows from the previous call, and typeCount would keep growing across calls.
                assetDataList.Clear();
                typeCount = 0;

                //创建树的所有节点数据，并设置节点的属性，显示名称，显示的数据，字符对齐等
                double toatlZc = 0;
                if (!toralGoes)
                {
                    // The stock total is the sum of AssetTotal plus the first positive
                    // AssetJDAvailable found, taken once rather than summed. Example: records with
                    // AssetTotal 100 and 200, where only the second has AssetJDAvailable 50, give
                    // 100 + 200 + 50 = 350.
                    jdAvailbel = data.Find(x => x.AssetJDAvailable > 0)?.AssetJDAvailable ?? 0;
                    toatlZc = data.Sum(x => x.AssetTotal) + jdAvailbel;
                    // Stock counts toward typeCount only when MtpNodeManger.Dft.CurSTKNode is set.
                    // Futures, by contrast, is counted whenever its data are present.
                    if (MtpNodeManger.Dft.CurSTKNode != null)
                        typeCount++;
                }
                double totalZcCredy = 0;
                if (!creditGoes)
                {
                    // jdAvailbel is reused here. The stock total has already taken its value, so
                    // overwriting it with the first positive credit AssetJDAvailable does not
                    // change the stock figures.
                    jdAvailbel = creditdata.Find(x => x.AssetJDAvailable > 0)?.AssetJDAvailable ?? 0;
                    totalZcCredy = creditdata.Sum(x => x.TotalAsset) + jdAvailbel;
                    if (MtpNodeManger.Dft.CurCRTNode != null)
                        typeCount++;
                }
                double totalZcFuture = 0;
                if (!futureGoes)
                {
                    totalZcFuture = futureData.AssetTotal;
                    typeCount++;
                }
                double totalZcOption = 0;
                if (!optionGoes)
                {
                    // For options the extra amount is the first positive CounterUsefulMoney, not
                    // AssetJDAvailable. That amount is added on top of the summed TotAsset.
                    jdAvailbel = optionData.Find(x => x.CounterUsefulMoney > 0)?.CounterUsefulMoney ?? 0;
                    totalZcOption = optionData.Sum(x => x.TotAsset) + jdAvailbel;
                    if (MtpNodeManger.Dft.CurOPTNode != null)
                        typeCount++;
                }
                // The next four blocks each declare one accumulator per account kind for a single
                // group. The plain name is stock, Y is credit, Qh is futures and Option is
                // options. Each stays 0 when its kind is absent, so the group totals below can add
                // all four without checks.
                double totalDayGain = 0;
                double totalDayGainY = 0;
                double totalDayGainQh = 0;
                double totalDayGainOption = 0;

                double floatProfitGain = 0;
                double floatProfitGainY = 0;
                double floatProfitGainQh = 0;
                double floatProfitGainOption = 0;

                double totalfasc = 0;
                double totalfascY = 0;
                double totalfascQh = 0;
                double totalfascOption = 0;

                double totalDjzj = 0;
                double totalDjzjY = 0;
                double totalDjzjQh = 0;
                double totalDjzjOption = 0;

                double totalKyzj = 0;
                double totalKyzjY = 0;
                double totalKyzjQh = 0;
                double totalKyzjOption = 0;

                double totalKqzj = 0;
                double totalKqzjY = 0;
                double totalKqzjQh = 0;
                double totalKqzjOption = 0;

                if (!toralGoes)
                {
                    // Only the first record's ServerId picks the formula for the whole list. When
                    // it is set, day gain is AssetTotal − PreDeposit − LastMarketValue −
                    // PreUnDeliveredMoney − Deposit + Withdraw, each summed over all records.
                    // Example: 1000 − 200 − 700 − 0 − 50 + 30 = 80.
                    if (data.Count > 0 && !string.IsNullOrEmpty(data[0].ServerId))
                    {
                        totalDayGain = data.Sum(x => x.AssetTotal) - data.Sum(x => x.PreDeposit) - data.Sum(x => x.LastMarketValue) - data.Sum(x => x.PreUnDeliveredMoney)
       - data.Sum(x => x.Deposit) + data.Sum(x => x.Withdraw);
                    }
                    else
                    {
                        // Without a ServerId, the day gain falls back to the summed
                        // PositionProfit.
                        totalDayGain = data.Sum(x => x.PositionProfit);
                    }

                    floatProfitGain = data.Sum(x => x.AssetProfit);

                    totalfasc = data.Sum(x => x.AssetMargin);

                    // Frozen funds for stock combine three kinds of frozen amounts per record:
                    // frozen cash, undelivered frozen cash and frozen commission.
                    totalDjzj = data.Sum(x => x.FrozenCash + x.UnDeliveredFrozenCash + x.FrozenCommion);
                    // Available funds repeat the same first-positive AssetJDAvailable rule used
                    // for the stock total, so that amount appears in both groups.
                    totalKyzj = data.Sum(x => x.AssetAvailable) + (data.Find(x => x.AssetJDAvailable > 0)?.AssetJDAvailable ?? 0);
                    totalKqzj = data.Sum(x => x.AssetWithdrawable);
                }
                if (!creditGoes)
                {
                    floatProfitGainY = creditdata.Sum(x => x.AssetProfit);
                    // Credit day gain is computed per record as net asset change adjusted for
                    // transfers. Example: NetAsset 5000, PreNetAsset 4800, Deposit 100, Withdraw 0
                    // gives 5000 − 4800 − 100 + 0 = 100.
                    totalDayGainY = creditdata.Sum(x => x.NetAsset - x.PreNetAsset - x.Deposit + x.Withdraw);

                    // For credit accounts, the market value group uses StockMarketValue.
                    totalfascY = creditdata.Sum(x => x.StockMarketValue);

                    totalDjzjY = creditdata.Sum(x => x.FrozenCash + x.FrozenCommion);

                    totalKyzjY = creditdata.Sum(x => x.UsefulMoney);

                    // For credit accounts, the withdrawable figure is FetchLimit rather than a
                    // withdrawable balance field.
                    totalKqzjY = creditdata.Sum(x => x.FetchLimit);
                }
                if (!futureGoes)
                {
                    // Futures data is a single object, so its values are taken directly with no
                    // summing. Day gain comes from PositionProfit and floating gain from
                    // AssetProfit.
                    floatProfitGainQh = futureData.AssetProfit;
                    totalDayGainQh = futureData.PositionProfit;

                    totalfascQh = futureData.AssetMargin;

                    // Futures frozen funds add the frozen margin and the frozen commission.
                    totalDjzjQh = futureData.AssetFrozenMargin + futureData.FrozenCommion;

                    totalKyzjQh = futureData.AssetAvailable;
                    totalKqzjQh = futureData.AssetWithdrawable;
                }
                if (!optionGoes)
                {
                    // Option day gain and option floating profit both sum TotPostProfit, so the
                    // two option child rows always show the same number.
                    totalDayGainOption = optionData.Sum(x => x.TotPostProfit);
                    totalfascOption = optionData.Sum(x => x.TotMarketValue);
                    totalDjzjOption = optionData.Sum(x => x.FrozenCash);

                    totalKyzjOption = optionData.Sum(x => x.UsefulMoney);
                    totalKqzjOption = optionData.Sum(x => x.FetchLimit);
                    floatProfitGainOption = optionData.Sum(x => x.TotPostProfit);

                }
                // Each group row adds all four kinds. Absent kinds still hold their initial 0, so
                // they do not change the sum.
                double total = toatlZc + totalZcCredy + totalZcFuture + totalZcOption;
                string zc = PadRightWhileDouble("总资产:", 5);
                // "#,##0.00" groups thousands and keeps two decimals. Example: 1234567.891 becomes
                // "1,234,567.89" under a culture that uses a comma separator.
                string zcValue = zc + total.ToString("#,##0.00");
                // Group rows get single-digit ids 1 to 7 and an empty third argument. Each child
                // row gets a two-digit id starting with its group's digit, and passes that group
                // id as the third argument. The second digit stands for the kind: 1 stock, 2
                // credit, 3 futures, 4 options.
                TreeAssetNode node = new TreeAssetNode(zcValue, "1", "", "");
                assetDataList.Add(node);
                // Child rows are added right after their group row and in a fixed kind order. The
                // same pattern repeats for every group below.
                if (!toralGoes)
                {
                    string zcGp = PadRightWhileDouble("股票:", 5);
                    string zcGpValue = zcGp + toatlZc.ToString("#,##0.00");
                    TreeAssetNode nodeZcGp = new TreeAssetNode(zcGpValue, "11", "1", "");
                    assetDataList.Add(nodeZcGp);
                }
                if (!creditGoes)
                {
                    string zcLr = PadRightWhileDouble("两融:", 5);
                    string zcLrValue = zcLr + totalZcCredy.ToString("#,##0.00");
                    TreeAssetNode nodeZcLr = new TreeAssetNode(zcLrValue, "12", "1", "");
                    assetDataList.Add(nodeZcLr);
                }
                if (!futureGoes)
                {
                    string zcQh = PadRightWhileDouble("期货:", 5);
                    string zcQhValue = zcQh + totalZcFuture.ToString("#,##0.00");
                    TreeAssetNode nodeZcQh = new TreeAssetNode(zcQhValue, "13", "1", "");
                    assetDataList.Add(nodeZcQh);
                }
                if (!optionGoes)
                {
                    string zcQqid = PadRightWhileDouble("期权:", 5);
                    string zcQqValue = zcQqid + totalZcOption.ToString("#,##0.00");
                    TreeAssetNode nodeZcQq = new TreeAssetNode(zcQqValue, "14", "1", "");
                    assetDataList.Add(nodeZcQq);
                }
                // Day profit and loss group: it adds the four per-kind day gains computed above.
                double totalYk = totalDayGain + totalDayGainY + totalDayGainQh + totalDayGainOption;
                string yk = PadRightWhileDouble("当日盈亏:", 5);
                string ykValue = yk + totalYk.ToString("#,##0.00");
                TreeAssetNode ykNode = new TreeAssetNode(ykValue, "2", "", "");
                assetDataList.Add(ykNode);
                if (!toralGoes)
                {
                    string ykGp = PadRightWhileDouble("股票:", 5);
                    string ykGpValue = ykGp + totalDayGain.ToString("#,##0.00");
                    TreeAssetNode ykGpNode = new TreeAssetNode(ykGpValue, "21", "2", "");
                    assetDataList.Add(ykGpNode);
                }
                if (!creditGoes)
                {
                    string ykLr = PadRightWhileDouble("两融:", 5);
                    string ykLrValue = ykLr + totalDayGainY.ToString("#,##0.00");
                    TreeAssetNode ykLrNode = new TreeAssetNode(ykLrValue, "22", "2", "");
                    assetDataList.Add(ykLrNode);
                }
                if (!futureGoes)
                {
                    string ykQh = PadRightWhileDouble("期货:", 5);
                    string ykQhValue = ykQh + totalDayGainQh.ToString("#,##0.00");
                    TreeAssetNode ykQhNode = new TreeAssetNode(ykQhValue, "23", "2", "");
                    assetDataList.Add(ykQhNode);
                }
                if (!optionGoes)
                {
                    string ykQqid = PadRightWhileDouble("期权:", 5);
                    string ykQqidValue = ykQqid + totalDayGainOption.ToString("#,##0.00");
                    TreeAssetNode ykQqidNode = new TreeAssetNode(ykQqidValue, "24", "2", "");
                    assetDataList.Add(ykQqidNode);
                }

                // Floating profit and loss group. The futures figure comes from AssetProfit, while
                // the options figure duplicates its day gain.
                double totalFdyk = floatProfitGain + floatProfitGainY + floatProfitGainQh + floatProfitGainOption;
                string fdyk = PadRightWhileDouble("浮动盈亏:", 5);
                string fdykValue = fdyk + totalFdyk.ToString("#,##0.00");
                TreeAssetNode fdykNode = new TreeAssetNode(fdykValue, "3", "", "");
                assetDataList.Add(fdykNode);
                if (!toralGoes)
                {
                    string fdykGp = PadRightWhileDouble("股票:", 5);
                    string fdykGpValue = fdykGp + floatProfitGain.ToString("#,##0.00");
                    TreeAssetNode fdykGpNode = new TreeAssetNode(fdykGpValue, "31", "3", "");
                    assetDataList.Add(fdykGpNode);
                }
                if (!creditGoes)
                {
                    string fdykLr = PadRightWhileDouble("两融:", 5);
                    string fdykLrValue = fdykLr + floatProfitGainY.ToString("#,##0.00");
                    TreeAssetNode fdykLrNode = new TreeAssetNode(fdykLrValue, "32", "3", "");
                    assetDataList.Add(fdykLrNode);
                }
                if (!futureGoes)
                {
                    string fdykQh = PadRightWhileDouble("期货:", 5);
                    string fdykQhValue = fdykQh + floatProfitGainQh.ToString("#,##0.00");
                    TreeAssetNode fdykQhNode = new TreeAssetNode(fdykQhValue, "33", "3", "");
                    assetDataList.Add(fdykQhNode);
                }
                if (!optionGoes)
                {
                    string fdykQqid = PadRightWhileDouble("期权:", 5);
                    string fdykQqidValue = fdykQqid + floatProfitGainOption.ToString("#,##0.00");
                    TreeAssetNode fdykQqidNode = new TreeAssetNode(fdykQqidValue, "34", "3", "");
                    assetDataList.Add(fdykQqidNode);
                }
                // Market value group. Its stock and futures figures come from AssetMargin fields,
                // not from market value fields.
                double totalSz = totalfasc + totalfascY + totalfascQh + totalfascOption;
                string sz = PadRightWhileDouble("市值:", 5);
                string szValue = sz + totalSz.ToString("#,##0.00");
                TreeAssetNode szNode = new TreeAssetNode(szValue, "4", "", "");
                assetDataList.Add(szNode);
                if (!toralGoes)
                {
                    string szGp = PadRightWhileDouble("股票:", 5);
                    string szGpValue = szGp + totalfasc.ToString("#,##0.00");
                    TreeAssetNode szGpNode = new TreeAssetNode(szGpValue, "41", "4", "");
                    assetDataList.Add(szGpNode);
                }
                if (!creditGoes)
                {
                    string szLr = PadRightWhileDouble("两融:", 5);
                    string szLrValue = szLr + totalfascY.ToString("#,##0.00");
                    TreeAssetNode szLrNode = new TreeAssetNode(szLrValue, "42", "4", "");
                    assetDataList.Add(szLrNode);
                }
                if (!futureGoes)
                {
                    string szQh = PadRightWhileDouble("期货:", 5);
                    string szQhValue = szQh + totalfascQh.ToString("#,##0.00");
                    TreeAssetNode szQhNode = new TreeAssetNode(szQhValue, "43", "4", "");
                    assetDataList.Add(szQhNode);
                }
                if (!optionGoes)
                {
                    string szQqid = PadRightWhileDouble("期权:", 5);
                    string szQqidValue = szQqid + totalfascOption.ToString("#,##0.00");
                    TreeAssetNode szQqidNode = new TreeAssetNode(szQqidValue, "44", "4", "");
                    assetDataList.Add(szQqidNode);
                }
                // Frozen funds group: it adds the four per-kind frozen amounts computed above.
                double totaldj = totalDjzj + totalDjzjY + totalDjzjQh + totalDjzjOption;
                string dj = PadRightWhileDouble("冻结资金:", 5);
                string djValue = dj + totaldj.ToString("#,##0.00");
                TreeAssetNode djNode = new TreeAssetNode(djValue, "5", "", "");
                assetDataList.Add(djNode);
                if (!toralGoes)
                {
                    string djGp = PadRightWhileDouble("股票:", 5);
                    string djGpValue = djGp + totalDjzj.ToString("#,##0.00");
                    TreeAssetNode djGpNode = new TreeAssetNode(djGpValue, "51", "5", "");
                    assetDataList.Add(djGpNode);
                }
                if (!creditGoes)
                {
                    string djLr = PadRightWhileDouble("两融:", 5);
                    string djLrValue = djLr + totalDjzjY.ToString("#,##0.00");
                    TreeAssetNode djLrNode = new TreeAssetNode(djLrValue, "52", "5", "");
                    assetDataList.Add(djLrNode);
                }
                if (!futureGoes)
                {
                    string djQh = PadRightWhileDouble("期货:", 5);
                    string djQhValue = djQh + totalDjzjQh.ToString("#,##0.00");
                    TreeAssetNode djQhNode = new TreeAssetNode(djQhValue, "53", "5", "");
                    assetDataList.Add(djQhNode);
                }
                if (!optionGoes)
                {
                    string djQqid = PadRightWhileDouble("期权:", 5);
                    string djQqidValue = djQqid + totalDjzjOption.ToString("#,##0.00");
                    TreeAssetNode djQqidNode = new TreeAssetNode(djQqidValue, "54", "5", "");
                    assetDataList.Add(djQqidNode);
                }
                // Available funds group: it adds the four per-kind available amounts computed
                // above.
                double totalky = totalKyzj + totalKyzjY + totalKyzjQh + totalKyzjOption;
                string ky = PadRightWhileDouble("可用资金:", 5);
                string kyValue = ky + totalky.ToString("#,##0.00");
                TreeAssetNode kyNode = new TreeAssetNode(kyValue, "6", "", "");
                assetDataList.Add(kyNode);
                if (!toralGoes)
                {
                    string kyGp = PadRightWhileDouble("股票:", 5);
                    string kyGpValue = kyGp + totalKyzj.ToString("#,##0.00");
                    TreeAssetNode kyGpNode = new TreeAssetNode(kyGpValue, "61", "6", "");
                    assetDataList.Add(kyGpNode);
                }
                if (!creditGoes)
                {
                    string kyLr = PadRightWhileDouble("两融:", 5);
                    string kyLrValue = kyLr + totalKyzjY.ToString("#,##0.00");
                    TreeAssetNode kyLrNode = new TreeAssetNode(kyLrValue, "62", "6", "");
                    assetDataList.Add(kyLrNode);
                }
                if (!futureGoes)
                {
                    string kyQh = PadRightWhileDouble("期货:", 5);
                    string kyQhValue = kyQh + totalKyzjQh.ToString("#,##0.00");
                    TreeAssetNode kyQhNode = new TreeAssetNode(kyQhValue, "63", "6", "");
                    assetDataList.Add(kyQhNode);
                }
                if (!optionGoes)
                {
                    string kyQqid = PadRightWhileDouble("期权:", 5);
                    string kyQqidValue = kyQqid + totalKyzjOption.ToString("#,##0.00");
                    TreeAssetNode kyQqidNode = new TreeAssetNode(kyQqidValue, "64", "6", "");
                    assetDataList.Add(kyQqidNode);
                }
                // Withdrawable funds group. The credit and option figures are FetchLimit values.
                double totalkq = totalKqzj + totalKqzjY + totalKqzjQh + totalKqzjOption;
                string kq = PadRightWhileDouble("可取资金:", 5);
                string kqValue = kq + totalkq.ToString("#,##0.00");
                TreeAssetNode kqNode = null;
                // Only this group row can carry cppOption as its fourth argument. That happens
                // when at least two account kinds were counted in typeCount and the current login
                // environment is AL_TAOBAO; otherwise it gets an empty string like every other
                // row.
                if (typeCount >= 2 && LoginV2Presenter.Instance.GetCurLoginEnvironment() == AppLoginEnvironment.AL_TAOBAO)
                {
                    kqNode = new TreeAssetNode(kqValue, "7", "", cppOption);
                }
                else
                {
                    kqNode = new TreeAssetNode(kqValue, "7", "", "");
                }
                assetDataList.Add(kqNode);
                if (!toralGoes)
                {
                    string kqGp = PadRightWhileDouble("股票:", 5);
                    string kqGpValue = kqGp + totalKqzj.ToString("#,##0.00");
                    TreeAssetNode kqGpNode = new TreeAssetNode(kqGpValue, "71", "7", "");
                    assetDataList.Add(kqGpNode);
                }
                if (!creditGoes)
                {
                    string kqLr = PadRightWhileDouble("两融:", 5);
                    string kqLrValue = kqLr + totalKqzjY.ToString("#,##0.00");
                    TreeAssetNode kqLrNode = new TreeAssetNode(kqLrValue, "72", "7", "");
                    assetDataList.Add(kqLrNode);
                }
                if (!futureGoes)
                {
                    string kqQh = PadRightWhileDouble("期货:", 5);
                    string kqQhValue = kqQh + totalKqzjQh.ToString("#,##0.00");
                    TreeAssetNode kqQhNode = new TreeAssetNode(kqQhValue, "73", "7", "");
                    assetDataList.Add(kqQhNode);
                }
                if (!optionGoes)
                {
                    string kqQqid = PadRightWhileDouble("期权:", 5);
                    string kqQqidValue = kqQqid + totalKqzjOption.ToString("#,##0.00");
                    TreeAssetNode kqQqidNode = new TreeAssetNode(kqQqidValue, "74", "7", "");
                    assetDataList.Add(kqQqidNode);
                }


                // Rebinding the data source recreates the tree's nodes. The expanded state, scroll
                // position and focus therefore have to be captured by their Id values before the
                // rebind and looked up again afterwards.
                List<object> ids = new List<object>();
                //记录下所有Expanded的节点
                TreeAsset.GetNodeList().FindAll(n => n.Expanded).ForEach(n => { ids.Add(n.GetValue("Id")); });
                //记录当前首行可视节点
                int topVisibleNodeIndex = TreeAsset.TopVisibleNodeIndex;
                object focusNodeID = null;
                //记录当前焦点
                if (TreeAsset.FocusedNode != null)
                {
                    focusNodeID = TreeAsset.FocusedNode.GetValue("Id");
                }

                //更新到TreeList的数据源
                TreeAsset.DataSource = assetDataList;
                //调用Treelist的刷新方法重新绑定数据，
                TreeAsset.RefreshDataSource();
                //展开刷新前记录下来的节点
                ids.ForEach(id =>
                {
                    // This step must come after RefreshDataSource, because only then do nodes with
                    // the saved ids exist again.
                    TreeAsset.FindNodeByKeyID(id).Expand();
                });

                {
                    // The scroll position is restored after the expansions so that the saved top
                    // row index applies to a layout with the same rows open as before the refresh.
                    TreeAsset.TopVisibleNodeIndex = topVisibleNodeIndex;
                    if (focusNodeID != null)
                    {
                        // Focus is looked up by the saved Id in the rebuilt tree, not by the old
                        // node object, which the rebind replaced.
                        TreeAsset.FocusedNode = TreeAsset.FindNodeByKeyID(focusNodeID);
                    }
                }
            }));
        }
        /// <summary>
        /// This overload takes only credit snapshots and passes them straight to UpdateAssetV2. It
        /// does not go through UpdateAssset's combined tree building.
        /// </summary>
        public void UpdateAsset(List<AppCreditRealTimeCreditInfoData> data)
        {
            UpdateAssetV2(data);
        }
    }
}
