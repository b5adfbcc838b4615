/*
 * Rebuilds the account-asset tree from per-category snapshots of stock, credit, futures and
 * options data. UpdateAssset sums each category into seven groups: total assets, day profit,
 * floating profit, market value, frozen cash, available cash and withdrawable cash. Each group
 * gets a parent row and one child row for each category that has data. The rows go into the shared
 * assetDataList field, which is then bound to the TreeAsset tree. Expanded nodes, scroll position
 * and focus are captured before the rebind and restored after it, matched by node id. UpdateAsset
 * forwards a credit-only update to UpdateAssetV2.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Jallazo.BizAdapter.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common;

namespace Jallazo.MyAsset
{
	public partial class MyTreeAssetView : XtraUserControl
	{
		/// <summary>
		/// Builds a fresh list of tree rows from the passed snapshots and rebinds the tree on the
		/// UI thread. A category counts as present only when its argument is non-null and, for
		/// lists, non-empty. Absent categories get no child rows, but every group row is still
		/// built from the categories that are present.
		/// </summary>
		public void UpdateAssset(List<AppAssetData> data, double jdAvailbel, double gtSz, double other, List<AppCreditRealTimeCreditInfoData> creditdata, AppAssetData futureData, List<AppOptionTradingAccountData> optionData)
		{
            // The field is set to all four category flags before any data check, so it is set even
            // when the delegate returns early.
            assetType = AppAssetType.Stock | AppAssetType.Credit | AppAssetType.Futures | AppAssetType.Options;
            // Each "Goes" flag is true when its category is missing: the list is null or has no
            // items. Every later branch tests the negated flag before it reads that category.
            bool toralGoes = data == null || data.Count <= 0;
            bool creditGoes = creditdata == null || creditdata.Count <= 0;
            // Futures data is a single object rather than a list, so only null marks it as
            // missing.
            bool futureGoes = futureData == null;
            bool optionGoes = optionData == null || optionData.Count <= 0;

            // Control.Invoke runs the delegate on the control's UI thread and blocks the caller
            // until it finishes. The flags and arguments are captured by the closure, so they keep
            // the values computed above.
            this.Invoke(new EventHandler(delegate
            {
                // The early return happens only when all four arguments are null. Empty lists get
                // past this check and produce the seven group rows with 0.00 totals and no child
                // rows.
                if (data == null && creditdata == null && futureData == null && optionData == null)
                {
                    return;
                }
                // assetDataList and typeCount are shared fields, so both are reset before the rows
                // and the category count are rebuilt.
                assetDataList.Clear();
                typeCount = 0;
                //各类资产
                double stockAsset = 0;
                double creditAsset = 0;
                double futureAsset = 0;
                double optionAsset = 0;
                #region 资金
                if (!toralGoes)
                {
                    // Find returns only the first row whose AssetJDAvailable is positive, so the
                    // extra amount is taken once, not summed. Example: AssetTotal values of 1000
                    // and 2000, with the second row's AssetJDAvailable at 50, give stockAsset =
                    // 3000 + 50 = 3050.
                    jdAvailbel = data.Find(x => x.AssetJDAvailable > 0)?.AssetJDAvailable ?? 0;
                    stockAsset = data.Sum(x => x.AssetTotal) + jdAvailbel;
                    // typeCount counts categories that have data and also have a current node in
                    // MtpNodeManger.Dft. The count is used later to choose the withdrawable-cash
                    // group row.
                    if (MtpNodeManger.Dft.CurSTKNode!=null)
                        typeCount++;
                }
                if (!creditGoes)
                {
                    // Same pattern as the stock branch, using the first positive AssetJDAvailable
                    // added to the summed TotalAsset. This overwrites jdAvailbel, which is why the
                    // stock available-cash figure reads its own extra amount again below.
                    jdAvailbel = creditdata.Find(x => x.AssetJDAvailable > 0)?.AssetJDAvailable ?? 0;
                    creditAsset = creditdata.Sum(x => x.TotalAsset) + jdAvailbel;
                    if (MtpNodeManger.Dft.CurCRTNode != null)
                        typeCount++;
                }
                if (!futureGoes)
                {
                    // Futures takes AssetTotal as it is, with no extra amount added. It is counted
                    // in typeCount without any node check, unlike the other three categories.
                    futureAsset = futureData.AssetTotal;
                    typeCount++;
                }
                if (!optionGoes)
                {
                    // Options adds the first positive CounterUsefulMoney to the summed TotAsset,
                    // and it also overwrites jdAvailbel.
                    jdAvailbel = optionData.Find(x => x.CounterUsefulMoney > 0)?.CounterUsefulMoney ?? 0;
                    optionAsset = optionData.Sum(x => x.TotAsset) + jdAvailbel;
                    if (MtpNodeManger.Dft.CurOPTNode != null)
                        typeCount++;
                }
                #endregion
                #region 盈亏、市值、冻结、可用、可取

                //当日盈亏
                double currentProfit = 0;
                double currentProfitCredit = 0;
                double currentProfitFuture = 0;
                double currentProfitOption = 0;
                double currentFloatProfit = 0;
                double currentFloatProfitCredit = 0;
                double currentFloatProfitFuture = 0;
                double currentFloatProfitOption = 0;
                double currentAssetMargin = 0;
                double currentAssetMarginCredit = 0;
                double currentAssetMarginFuture = 0;
                double currentAssetMarginOption = 0;
                double currentFrozenCash = 0;
                double currentFrozenCashCredit = 0;
                double currentFrozenCashFuture = 0;
                double currentFrozenCashOption = 0;
                double currentManageValue = 0;
                double currentFrozenCapital = 0;
                //当前可用
                double currentEnableManageValue = 0;
                double currentEnableManageValueCredit = 0;
                double currentEnableManageValueFuture = 0;
                double currentEnableManageValueOption = 0;
                //当前可取
                double currentEnableDepositValue = 0;
                double currentEnableDepositValueCredit = 0;
                double currentEnableDepositValueFuture = 0;
                double currentEnableDepositValueOption = 0;
                #region 浮动盈亏
                if (!toralGoes)
                {
                    // Only the first row's ServerId picks the formula for the whole list. Example:
                    // AssetTotal 10500, PreDeposit 8000, LastMarketValue 2000, PreUnDeliveredMoney
                    // 0, Deposit 300 and Withdraw 100 give 10500 - 8000 - 2000 - 0 - 300 + 100 =
                    // 300.
                    if (data.Count > 0 && !string.IsNullOrEmpty(data[0].ServerId))
                    {
                        //有ServerId时不使用PositionProfit而是用各种输入输出计算
                        currentProfit = data.Sum(x => x.AssetTotal) - data.Sum(x => x.PreDeposit) - data.Sum(x => x.LastMarketValue)
                            - data.Sum(x => x.PreUnDeliveredMoney) - data.Sum(x => x.Deposit) + data.Sum(x => x.Withdraw);
                    }
                    else
                    {
                        // Without a ServerId on the first row, day profit is the plain sum of
                        // PositionProfit.
                        currentProfit = data.Sum(x => x.PositionProfit);
                    }
                    currentFloatProfit = data.Sum(x => x.AssetProfit);
                    currentAssetMargin = data.Sum(x => x.AssetMargin);
                    // Stock frozen cash adds three parts per row: FrozenCash,
                    // UnDeliveredFrozenCash and FrozenCommion.
                    currentFrozenCash = data.Sum(x => x.FrozenCash + x.UnDeliveredFrozenCash + x.FrozenCommion);
                    // The stock extra amount is taken again here, because jdAvailbel may have been
                    // overwritten by the credit or option branch above.
                    currentEnableManageValue = data.Sum(x => x.AssetAvailable) + (data.Find(x => x.AssetJDAvailable > 0)?.AssetJDAvailable ?? 0);
                    // The withdrawable amount is summed directly, with no extra amount added.
                    currentEnableDepositValue = data.Sum(x => x.AssetWithdrawable);
                }
                if (!creditGoes)
                {
                    currentFloatProfitCredit = creditdata.Sum(x => x.AssetProfit);//客户端自己算
                    // Credit day profit is computed per row as the change in net asset, adjusted
                    // for cash moved in and out. Example: NetAsset 5200, PreNetAsset 5000, Deposit
                    // 100 and Withdraw 0 give 5200 - 5000 - 100 + 0 = 100.
                    currentProfitCredit = creditdata.Sum(x => x.NetAsset - x.PreNetAsset - x.Deposit + x.Withdraw);
                    // The credit market-value figure comes from StockMarketValue, not from a
                    // margin field.
                    currentAssetMarginCredit = creditdata.Sum(x => x.StockMarketValue);//客户端自己算
                    currentFrozenCashCredit = creditdata.Sum(x => x.FrozenCash + x.FrozenCommion);
                    currentEnableManageValueCredit = creditdata.Sum(x => x.UsefulMoney);
                    currentEnableDepositValueCredit = creditdata.Sum(x => x.FetchLimit);
                }
                if (!futureGoes)
                {
                    currentFloatProfitFuture = futureData.AssetProfit;
                    currentProfitFuture = futureData.PositionProfit;
                    currentAssetMarginFuture = futureData.AssetMargin;
                    // Futures frozen cash is the frozen margin plus the frozen commission.
                    currentFrozenCashFuture = futureData.AssetFrozenMargin + futureData.FrozenCommion;
                    currentEnableManageValueFuture = futureData.AssetAvailable;
                    currentEnableDepositValueFuture = futureData.AssetWithdrawable;
                }
                if (!optionGoes)
                {
                    // Options floating profit and day profit both sum TotPostProfit, so the two
                    // option child rows show the same number.
                    currentFloatProfitOption = optionData.Sum(x => x.TotPostProfit);
                    currentAssetMarginOption = optionData.Sum(x => x.TotMarketValue);
                    currentFrozenCashOption = optionData.Sum(x => x.FrozenCash);
                    currentEnableManageValueOption = optionData.Sum(x => x.UsefulMoney);
                    currentEnableDepositValueOption = optionData.Sum(x => x.FetchLimit);
                    currentProfitOption = optionData.Sum(x => x.TotPostProfit);
                }
                #endregion
                #endregion
                #region 各种金额的字符叠加至列表
                // The total is the sum of the four category totals. Missing categories are still 0
                // here, so they add nothing.
                double tmpAllAsset = stockAsset + creditAsset + futureAsset + optionAsset;
                // "#,##0.00" formats with group separators and two decimals in the current
                // culture. For example, 1234567.891 becomes "1,234,567.89".
                string assetPrice = PadRightWhileDouble("总资产:", 5, '\0') + tmpAllAsset.ToString("#,##0.00");
                // Top-level rows use the group digit as the second argument ("1" to "7") and an
                // empty third argument.
                TreeAssetNode root = new TreeAssetNode(assetPrice, "1", "", "");//总资产显示 
                assetDataList.Add(root);
                if (!toralGoes)
                {
                    string priceForSTK = PadRightWhileDouble("股票:", 5, '\0') + stockAsset.ToString("#,##0.00");
                    // Child ids append a category digit to the group digit (1 stock, 2 credit, 3
                    // futures, 4 options), and the group id is passed as the third argument. Here
                    // that gives "11" under "1". This scheme repeats for every group below.
                    TreeAssetNode node1 = new TreeAssetNode(priceForSTK, "11", "1", "");//股票显示
                    assetDataList.Add(node1);
                }
                if (!creditGoes)
                {
                    string priceForCRT = PadRightWhileDouble("两融:", 5, '\0') + creditAsset.ToString("#,##0.00");
                    TreeAssetNode node2 = new TreeAssetNode(priceForCRT, "12", "1", "");//两融显示
                    assetDataList.Add(node2);
                }
                if (!futureGoes)
                {
                    string priceForOPT = PadRightWhileDouble("期货:", 5, '\0') + futureAsset.ToString("#,##0.00");
                    TreeAssetNode node3 = new TreeAssetNode(priceForOPT, "13", "1", "");//期货显示
                    assetDataList.Add(node3);
                }
                if (!optionGoes)
                {
                    string priceForOPT = PadRightWhileDouble("期权:", 5, '\0') + optionAsset.ToString("#,##0.00");
                    TreeAssetNode node4 = new TreeAssetNode(priceForOPT, "14", "1", "");//期权显示
                    assetDataList.Add(node4);
                }

                // This total adds stock, credit, futures and options.
                double currentProfitTotal = currentProfit + currentProfitCredit + currentProfitFuture + currentProfitOption;
                // The day-profit group shows the sum of the four per-category day profits computed
                // in the branches above.
                string assetProfitPrice = PadRightWhileDouble("当日盈亏:", 5, '\0') + currentProfitTotal.ToString("#,##0.00");
                TreeAssetNode profitNode = new TreeAssetNode(assetProfitPrice, "2", "", "");//总当日盈亏
                assetDataList.Add(profitNode);
                if (!toralGoes)
                {
                    string priceForSTK = PadRightWhileDouble("股票:", 5, '\0') + currentProfit.ToString("#,##0.00");
                    TreeAssetNode node1 = new TreeAssetNode(priceForSTK, "21", "2", "");//股票显示
                    assetDataList.Add(node1);
                }
                if (!creditGoes)
                {
                    string priceForCRT = PadRightWhileDouble("两融:", 5, '\0') + currentProfitCredit.ToString("#,##0.00");
                    TreeAssetNode node2 = new TreeAssetNode(priceForCRT, "22", "2", "");//两融显示
                    assetDataList.Add(node2);
                }
                if (!futureGoes)
                {
                    string priceForOPT = PadRightWhileDouble("期货:", 5, '\0') + currentProfitFuture.ToString("#,##0.00");
                    TreeAssetNode node3 = new TreeAssetNode(priceForOPT, "23", "2", "");//期货显示
                    assetDataList.Add(node3);
                }
                if (!optionGoes)
                {
                    string priceForOPT = PadRightWhileDouble("期权:", 5, '\0') + currentProfitOption.ToString("#,##0.00");
                    TreeAssetNode node4 = new TreeAssetNode(priceForOPT, "24", "2", "");//期权显示
                    assetDataList.Add(node4);
                }

                // The floating-profit total adds AssetProfit for stock and credit, AssetProfit for
                // futures and TotPostProfit for options.
                double currentFloatProfitTotal = currentFloatProfit + currentFloatProfitCredit + currentFloatProfitFuture + currentFloatProfitOption;
                string currentFloatProfitPrice = PadRightWhileDouble("浮动盈亏:", 5, '\0') + currentFloatProfitTotal.ToString("#,##0.00");
                TreeAssetNode floatProfitNode = new TreeAssetNode(currentFloatProfitPrice, "3", "", "");//总浮动盈亏 
                assetDataList.Add(floatProfitNode);
                if (!toralGoes)
                {
                    string priceForSTK = PadRightWhileDouble("股票:", 5, '\0') + currentFloatProfit.ToString("#,##0.00");
                    TreeAssetNode node1 = new TreeAssetNode(priceForSTK, "31", "3", "");//股票显示
                    assetDataList.Add(node1);
                }
                if (!creditGoes)
                {
                    string priceForCRT = PadRightWhileDouble("两融:", 5, '\0') + currentFloatProfitCredit.ToString("#,##0.00");
                    TreeAssetNode node2 = new TreeAssetNode(priceForCRT, "32", "3", "");//两融显示
                    assetDataList.Add(node2);
                }
                if (!futureGoes)
                {
                    string priceForOPT = PadRightWhileDouble("期货:", 5, '\0') + currentFloatProfitFuture.ToString("#,##0.00");
                    TreeAssetNode node3 = new TreeAssetNode(priceForOPT, "33", "3", "");//期货显示
                    assetDataList.Add(node3);
                }
                if (!optionGoes)
                {
                    string priceForOPT = PadRightWhileDouble("期权:", 5, '\0') + currentFloatProfitOption.ToString("#,##0.00");
                    TreeAssetNode node4 = new TreeAssetNode(priceForOPT, "34", "3", "");//期权显示
                    assetDataList.Add(node4);
                }

                // The market-value total mixes AssetMargin for stock and futures, StockMarketValue
                // for credit and TotMarketValue for options.
                double currentAssetMarginTotal = currentAssetMargin + currentAssetMarginCredit + currentAssetMarginFuture + currentAssetMarginOption;
                string currentAssetMarginPrice = PadRightWhileDouble("市值:", 5, '\0') + currentAssetMarginTotal.ToString("#,##0.00");
                TreeAssetNode assetMarginNode = new TreeAssetNode(currentAssetMarginPrice, "4", "", "");//总市值
                assetDataList.Add(assetMarginNode);
                if (!toralGoes)
                {
                    string priceForSTK = PadRightWhileDouble("股票:", 5, '\0') + currentAssetMargin.ToString("#,##0.00");
                    TreeAssetNode node1 = new TreeAssetNode(priceForSTK, "41", "4", "");//股票显示
                    assetDataList.Add(node1);
                }
                if (!creditGoes)
                {
                    string priceForCRT = PadRightWhileDouble("两融:", 5, '\0') + currentAssetMarginCredit.ToString("#,##0.00");
                    TreeAssetNode node2 = new TreeAssetNode(priceForCRT, "42", "4", "");//两融显示
                    assetDataList.Add(node2);
                }
                if (!futureGoes)
                {
                    string priceForOPT = PadRightWhileDouble("期货:", 5, '\0') + currentAssetMarginFuture.ToString("#,##0.00");
                    TreeAssetNode node3 = new TreeAssetNode(priceForOPT, "43", "4", "");//期货显示
                    assetDataList.Add(node3);
                }
                if (!optionGoes)
                {
                    string priceForOPT = PadRightWhileDouble("期权:", 5, '\0') + currentAssetMarginOption.ToString("#,##0.00");
                    TreeAssetNode node4 = new TreeAssetNode(priceForOPT, "44", "4", "");//期权显示
                    assetDataList.Add(node4);
                }

                // This reuses the currentFrozenCapital variable declared earlier to hold the
                // frozen-cash total for all four categories.
                currentFrozenCapital = currentFrozenCash + currentFrozenCashCredit + currentFrozenCashFuture + currentFrozenCashOption;
                string currentFrozenCashPrice = PadRightWhileDouble("冻结资金:", 5, '\0') + currentFrozenCapital.ToString("#,##0.00");
                TreeAssetNode assetFrozenCashNode = new TreeAssetNode(currentFrozenCashPrice, "5", "", "");//总冻结资金  
                assetDataList.Add(assetFrozenCashNode);
                if (!toralGoes)
                {
                    string priceForSTK = PadRightWhileDouble("股票:", 5, '\0') + currentFrozenCash.ToString("#,##0.00");
                    TreeAssetNode node1 = new TreeAssetNode(priceForSTK, "51", "5", "");//股票显示
                    assetDataList.Add(node1);
                }
                if (!creditGoes)
                {
                    string priceForCRT = PadRightWhileDouble("两融:", 5, '\0') + currentFrozenCashCredit.ToString("#,##0.00");
                    TreeAssetNode node2 = new TreeAssetNode(priceForCRT, "52", "5", "");//两融显示
                    assetDataList.Add(node2);
                }
                if (!futureGoes)
                {
                    string priceForOPT = PadRightWhileDouble("期货:", 5, '\0') + currentFrozenCashFuture.ToString("#,##0.00");
                    TreeAssetNode node3 = new TreeAssetNode(priceForOPT, "53", "5", "");//期货显示
                    assetDataList.Add(node3);
                }
                if (!optionGoes)
                {
                    string priceForOPT = PadRightWhileDouble("期权:", 5, '\0') + currentFrozenCashOption.ToString("#,##0.00");
                    TreeAssetNode node4 = new TreeAssetNode(priceForOPT, "54", "5", "");//期权显示
                    assetDataList.Add(node4);
                }

                // currentManageValue holds the available-cash total. Its stock part already
                // includes the stock extra amount.
                currentManageValue = currentEnableManageValue + currentEnableManageValueCredit + currentEnableManageValueFuture + currentEnableManageValueOption;
                string currentManageValuePrice = PadRightWhileDouble("可用资金:", 5, '\0') + currentManageValue.ToString("#,##0.00");
                TreeAssetNode assetManageValueNode = new TreeAssetNode(currentManageValuePrice, "6", "", "");//可用资金 
                assetDataList.Add(assetManageValueNode);
                if (!toralGoes)
                {
                    string priceForSTK = PadRightWhileDouble("股票:", 5, '\0') + currentEnableManageValue.ToString("#,##0.00");
                    TreeAssetNode node1 = new TreeAssetNode(priceForSTK, "61", "6", "");//股票显示
                    assetDataList.Add(node1);
                }
                if (!creditGoes)
                {
                    string priceForCRT = PadRightWhileDouble("两融:", 5, '\0') + currentEnableManageValueCredit.ToString("#,##0.00");
                    TreeAssetNode node2 = new TreeAssetNode(priceForCRT, "62", "6", "");//两融显示
                    assetDataList.Add(node2);
                }
                if (!futureGoes)
                {
                    string priceForOPT = PadRightWhileDouble("期货:", 5, '\0') + currentEnableManageValueFuture.ToString("#,##0.00");
                    TreeAssetNode node3 = new TreeAssetNode(priceForOPT, "63", "6", "");//期货显示
                    assetDataList.Add(node3);
                }
                if (!optionGoes)
                {
                    string priceForOPT = PadRightWhileDouble("期权:", 5, '\0') + currentEnableManageValueOption.ToString("#,##0.00");
                    TreeAssetNode node4 = new TreeAssetNode(priceForOPT, "64", "6", "");//期权显示
                    assetDataList.Add(node4);
                }

                // The withdrawable total adds AssetWithdrawable for stock and futures and
                // FetchLimit for credit and options.
                double currentDepositValueTotal = currentEnableDepositValue + currentEnableDepositValueCredit + currentEnableDepositValueFuture + currentEnableDepositValueOption;
                string currentDepositValuePrice = PadRightWhileDouble("可取资金:", 5, '\0') + currentDepositValueTotal.ToString("#,##0.00");
                TreeAssetNode assetDepositValueNode = null;
                // The withdrawable-cash group row gets cppOption as its fourth argument only when
                // at least two categories were counted in typeCount and the current login
                // environment is TTS. Otherwise it gets an empty string, as every other row does.
                if (typeCount>=2 && LoginV2Presenter.Instance.GetCurLoginEnvironment()==AppLoginEnvironment.TTS)
                {
                    assetDepositValueNode = new TreeAssetNode(currentDepositValuePrice, "7", "", cppOption);//可取资金 
                }
                else
                {
                    assetDepositValueNode = new TreeAssetNode(currentDepositValuePrice, "7", "", "");//可取资金 
                }
               
                // The row is added only after the choice above, so it keeps its place after the
                // available-cash rows and before its own children.
                assetDataList.Add(assetDepositValueNode);
                if (!toralGoes)
                {
                    string priceForSTK = PadRightWhileDouble("股票:", 5, '\0') + currentEnableDepositValue.ToString("#,##0.00");
                    TreeAssetNode node1 = new TreeAssetNode(priceForSTK, "71", "7", "");//股票显示
                    assetDataList.Add(node1);
                }
                if (!creditGoes)
                {
                    string priceForCRT = PadRightWhileDouble("两融:", 5, '\0') + currentEnableDepositValueCredit.ToString("#,##0.00");
                    TreeAssetNode node2 = new TreeAssetNode(priceForCRT, "72", "7", "");//两融显示
                    assetDataList.Add(node2);
                }
                if (!futureGoes)
                {
                    string priceForOPT = PadRightWhileDouble("期货:", 5, '\0') + currentEnableDepositValueFuture.ToString("#,##0.00");
                    TreeAssetNode node3 = new TreeAssetNode(priceForOPT, "73", "7", "");//期货显示
                    assetDataList.Add(node3);
                }
                if (!optionGoes)
                {
                    string priceForOPT = PadRightWhileDouble("期权:", 5, '\0') + currentEnableDepositValueOption.ToString("#,##0.00");
                    TreeAssetNode node4 = new TreeAssetNode(priceForOPT, "74", "7", "");//期权显示
                    assetDataList.Add(node4);
                }
                #endregion
                #region 记录当前节点展开情况及滚动条位置
                // The ids of expanded nodes are collected before the rebind so they can be
                // expanded again afterwards. The lookup works because the ids are fixed strings
                // that do not change between updates.
                List<object> ids = new List<object>();
                TreeAsset.GetNodeList().FindAll(n => n.Expanded).ForEach(n =>
                {
                    ids.Add(n.GetValue("Id"));
                });
                // The scroll position is saved so the visible window does not jump when the data
                // refreshes.
                int topVisibleNodeIndex = TreeAsset.TopVisibleNodeIndex;
                //选中的节点
                object focusID = null;
                // The focused node's id is saved so focus can be restored on the rebuilt row with
                // the same id.
                if (TreeAsset.FocusedNode != null)
                {
                    focusID = TreeAsset.FocusedNode.GetValue("Id");
                }
                #endregion
                // The rebuilt list is bound, and RefreshDataSource then makes the tree re-read its
                // contents after it was cleared and refilled.
                this.TreeAsset.DataSource = assetDataList;
                TreeAsset.RefreshDataSource();
                //更新节点展开情况
                ids.ForEach(id =>
                {
                    // Each saved id is looked up in the newly bound tree and that node is
                    // expanded, restoring the user's expanded groups.
                    TreeAsset.FindNodeByKeyID(id).Expand();
                });
                // The scroll position is restored only after the nodes are expanded again, since
                // expanding changes which rows exist above the saved index.
                TreeAsset.TopVisibleNodeIndex = topVisibleNodeIndex;
                //重绑保持选中的节点
                if (focusID != null)
                {
                    // The row with the saved focus id gets focus again. The focus change is
                    // attempted only when a node had focus before the update.
                    TreeAsset.FocusedNode = TreeAsset.FindNodeByKeyID(focusID);
                }
            }));
        }

        /// <summary>
        /// This credit-only overload does none of the tree work itself; it passes the list straight
        /// to UpdateAssetV2.
        /// </summary>
        public void UpdateAsset(List<AppCreditRealTimeCreditInfoData> data)
        {
            UpdateAssetV2(data);
        }
    }
}
