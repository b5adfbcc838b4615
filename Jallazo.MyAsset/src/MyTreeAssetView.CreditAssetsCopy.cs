/*
 * Rebuilds the credit-account asset tree from a list of per-server credit snapshots, then rebinds
 * it to the TreeAsset control while keeping the user's view. UpdateAssetV2 sets assetType and
 * queues the work with BeginInvoke. The queued work clears the shared assetDataList under a lock
 * and refills it with flat TreeAssetNode rows linked by id and parent id: a grand total, summed
 * summary rows, per-server rows under each summary, breakdowns of market value and daily profit,
 * and a regular-counter cash row. isClassify decides the parent ids of the summary rows and
 * whether per-server total and net asset rows are added. Expanded ids, scroll position and focus
 * are saved before rebinding and reapplied by id afterwards; the InitTreeLevel and
 * InitClassifyTreeLevel flags override that once with a default expansion.
 */
using DevExpress.XtraEditors;
using Jallazo.Common;
using System;
using System.Linq;
using System.Collections.Generic;
using Jallazo.Common.MetaData;
using DevExpress.XtraEditors.Repository;
using Jallazo.Common.Properties;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace Jallazo.MyAsset
{
    public partial class MyTreeAssetView : XtraUserControl
    {
        /// <summary>
        /// Entry point for fresh credit data. Only the assignment to assetType runs on the caller's
        /// thread; the rebuild runs later on the control's UI thread. The call returns before the
        /// tree is rebuilt, and the lambda reads the list only when it runs, so the list must not
        /// be changed by the caller in the meantime.
        /// </summary>
        public void UpdateAssetV2(List<AppCreditRealTimeCreditInfoData> data)
        {
            // Set synchronously, before the queued update, so code reading assetType sees Asset
            // even while the rebuild is still pending.
            assetType = AppAssetType.Asset;
            // BeginInvoke posts the delegate to the thread that owns the control and returns at
            // once; the sender and event arguments of the handler are not used.
            this.BeginInvoke(new EventHandler((c, e) => 
            {
                // With null data nothing is cleared or rebound, so the tree keeps showing the
                // previous snapshot. An empty list, by contrast, goes on: every sum becomes 0.00
                // and the per-server loop adds nothing.
                if (data == null)
                {
                }
                else
                {
                    // The lock serialises the clear-and-refill with any other code that locks the
                    // same list. It is held until the rebind and expansion steps at the end
                    // finish, because TreeAsset is bound to this list.
                    lock (assetDataList)
                    {
                        // Rows are rebuilt from scratch on every call. Their ids are the same from
                        // call to call, which is what lets expansion and focus be matched again
                        // after the rebind.
                        assetDataList.Clear();
                        // In classify mode the summary rows are regrouped: total asset (1) and
                        // total debt (3) hang under net asset (2), and the rows that use collapse
                        // hang under total asset (1). Otherwise all of them hang under the
                        // fast-counter header 0.
                        string level = isClassify ? "2" : "0";
                        string collapse = isClassify ? "1" : "0";
                        double availableCash = 0;
                        // Only the first item with a positive AssetJDAvailable counts; values on
                        // later items are ignored, not summed. If no item has a positive value,
                        // the extra cash stays 0.
                        var tempJDAvailable = data.Find(x => x.AssetJDAvailable > 0);
                        if (tempJDAvailable!=null)
                        {
                            availableCash = tempJDAvailable.AssetJDAvailable;
                        }
                        // Example: two servers with TotalAsset 50,000 and 30,000, the first
                        // carrying AssetJDAvailable 20,000, give 100,000.00 here, while node 1
                        // below shows 80,000.00. The format #,##0.00 groups thousands and keeps
                        // two decimals, so 1234.5 prints as 1,234.50, with separators from the
                        // current culture.
                        double totalAsset1 = data.Sum(x => x.TotalAsset) + availableCash;
                        string totalAsset1Stirng = PadRightWhileDouble("总资产:", 20) + totalAsset1.ToString("#,##0.00");
                        // Grand total at root level (empty parent id) with id 1001, outside both
                        // counter headers; its fourth column carries the literal 刷新 text.
                        TreeAssetNode totalAsset1Node = new TreeAssetNode(totalAsset1Stirng, "1001", "", "刷新");
                        assetDataList.Add(totalAsset1Node);

                        // Root header for the fast counter; id 0 is the parent of the summary rows
                        // when isClassify is false.
                        TreeAssetNode leftNode1 = new TreeAssetNode("快速柜台", "0", "", "");
                        assetDataList.Add(leftNode1);

                        // Node "1" holds the fast-counter assets without the regular-counter cash
                        // of totalAsset1; the per-server rows and the classify layout use it as their parent.
                        double totalAsset = data.Sum(x => x.TotalAsset);
                        string totalAssetString = PadRightWhileDouble("总资产:", 20) + totalAsset.ToString("#,##0.00");
                        TreeAssetNode totalAssetNode = new TreeAssetNode(totalAssetString, "1", level, "");
                        assetDataList.Add(totalAssetNode);

                        // Net asset node 2 always sits directly under header 0, so in classify
                        // mode it becomes the top of the regrouped summary.
                        double totalNetAsset = data.Sum(x => x.NetAsset) ;
                        string totalNetAssetString = PadRightWhileDouble("净资产:", 20) + totalNetAsset.ToString("#,##0.00");
                        TreeAssetNode totalNetAssetNode = new TreeAssetNode(totalNetAssetString, "2", "0", "");
                        assetDataList.Add(totalNetAssetNode);

                        double totalDebt = data.Sum(x => x.TotalDebt);
                        string totalDebtString = PadRightWhileDouble("总负债:", 20) + totalDebt.ToString("#,##0.00");
                        // The financing and securities-lending debt rows 4 and 5 hang under node 3
                        // in both modes. In classify mode rows 12 and 13 join them there.
                        TreeAssetNode totalDebtNode = new TreeAssetNode(totalDebtString, "3", level, "");
                        assetDataList.Add(totalDebtNode);

                        

                        double creditBuyDebt = data.Sum(x => x.CreditBuyDebt);
                        string creditBuyDebtString = PadRightWhileDouble("融资负债:", 20) + creditBuyDebt.ToString("#,##0.00");
                        TreeAssetNode creditBuyDebtNode = new TreeAssetNode(creditBuyDebtString, "4", "3", "");
                        assetDataList.Add(creditBuyDebtNode);

                        double creditSellDebt = data.Sum(x => x.CreditSellDebt);
                        string creditSellDebtString = PadRightWhileDouble("融券负债:", 20) + creditSellDebt.ToString("#,##0.00");
                        TreeAssetNode creditSellDebtNode = new TreeAssetNode(creditSellDebtString, "5", "3", "");
                        assetDataList.Add(creditSellDebtNode);

                        // Node 6 moves under total asset 1 in classify mode. Its per-server rows
                        // 6+i and their exchange split are added in the loop.
                        double totalStockMarketValue = data.Sum(x => x.StockMarketValue);
                        string totalStockMarketValueString = PadRightWhileDouble("总市值:", 20) + totalStockMarketValue.ToString("#,##0.00");
                        TreeAssetNode totalStockMarketValueNode = new TreeAssetNode(totalStockMarketValueString, "6", collapse, "");
                        assetDataList.Add(totalStockMarketValueNode);

                        double totalUsefulMoney = data.Sum(x => x.UsefulMoney);
                        string totalUsefulMoneyString = PadRightWhileDouble("可用资金:", 20) + totalUsefulMoney.ToString("#,##0.00");
                        string reloadInof = "";
                        // The available-cash summary gets withDesptie in its fourth column only
                        // when Global.B_Credit_Single_Node is false; otherwise that column stays
                        // empty.
                        if (!Global.B_Credit_Single_Node)
                        {
                            reloadInof = withDesptie;
                        }
                        
                        TreeAssetNode totalUsefulMoneyNode = new TreeAssetNode(totalUsefulMoneyString, "7", collapse, reloadInof);
                        assetDataList.Add(totalUsefulMoneyNode);

                        double totalFetchLimit = data.Sum(x => x.FetchLimit);
                        string totalFetchLimitString = PadRightWhileDouble("可取资金:", 20) + totalFetchLimit.ToString("#,##0.00");
                        // Fetch-limit summary 8 stays under header 0 in both modes; its only
                        // children are the per-server fetch-limit rows added later.
                        TreeAssetNode totalFetchLimitNode = new TreeAssetNode(totalFetchLimitString, "8", "0", "");
                        assetDataList.Add(totalFetchLimitNode);

                        double totalUsefulMargin = data.Sum(x => x.UsefulMargin);
                        string totalUsefulMarginString = PadRightWhileDouble("可用保证金:", 20) + totalUsefulMargin.ToString("#,##0.00");
                        TreeAssetNode totalUsefulMarginNode = new TreeAssetNode(totalUsefulMarginString, "9", collapse, "");
                        assetDataList.Add(totalUsefulMarginNode);

                        // Daily profit is closing net asset minus opening net asset, with deposits
                        // taken out and withdrawals added back, so moving money in or out is not
                        // counted as gain. Example: PreNetAsset 100,000, NetAsset 105,000, Deposit
                        // 3,000 and Withdraw 1,000 give 105,000 − 100,000 − 3,000 + 1,000 =
                        // 3,000.00.
                        double totalProfit = data.Sum(x => x.NetAsset - x.PreNetAsset - x.Deposit + x.Withdraw);
                        string totalProfitString = PadRightWhileDouble("当日盈亏:", 20) + totalProfit.ToString("#,##0.00");
                        // Node 10 sits under header 0. The loop adds per-server rows 10+i and,
                        // under each of them, an opening/closing breakdown of that number.
                        TreeAssetNode totalProfitNode = new TreeAssetNode(totalProfitString, "10", "0", "");
                        assetDataList.Add(totalProfitNode);

                        double totalAssetProfit = data.Sum(x => x.AssetProfit);
                        string totalAssetProfitString = PadRightWhileDouble("浮动盈亏:", 20) + totalAssetProfit.ToString("#,##0.00");
                        TreeAssetNode totalAssetProfitNode = new TreeAssetNode(totalAssetProfitString, "11", collapse, "");
                        assetDataList.Add(totalAssetProfitNode);

                        // level1 puts the two credit profit rows 12 and 13 under total debt node 3
                        // in classify mode and under header 0 otherwise.
                        string level1 = isClassify ? "3" : "0";
                        double creditBuyProfit = data.Sum(x => x.CreditBuyProfit);
                        string creditBuyProfitString = PadRightWhileDouble("融资盈亏:", 20) + creditBuyProfit.ToString("#,##0.00");
                        TreeAssetNode creditBuyProfitNode = new TreeAssetNode(creditBuyProfitString, "12", level1, "");
                        assetDataList.Add(creditBuyProfitNode);

                        double creditSellProfit = data.Sum(x => x.CreditSellProfit);
                        string creditSellProfitString = PadRightWhileDouble("融券盈亏:", 20) + creditSellProfit.ToString("#,##0.00");
                        TreeAssetNode creditSellProfitNode = new TreeAssetNode(creditSellProfitString, "13", level1, "");
                        assetDataList.Add(creditSellProfitNode);

                        double frozenCash = data.Sum(x => x.FrozenCash);
                        string frozenCashString = PadRightWhileDouble("冻结资金:", 20) + frozenCash.ToString("#,##0.00");
                        TreeAssetNode frozenCashNode = new TreeAssetNode(frozenCashString, "14", collapse, "");
                        assetDataList.Add(frozenCashNode);

                        double frozenCommision = data.Sum(x => x.FrozenCommion);
                        string frozenCommisionString = PadRightWhileDouble("冻结手续费:", 20) + frozenCommision.ToString("#,##0.00");
                        TreeAssetNode frozenCommisionNode = new TreeAssetNode(frozenCommisionString, "15", collapse, "");
                        assetDataList.Add(frozenCommisionNode);

                        // Withdraw and Deposit are shown on their own here and are also the terms
                        // added and subtracted in the daily profit above.
                        double withDraw = data.Sum(x => x.Withdraw);
                        string withDrawString = PadRightWhileDouble("出金:", 20) + withDraw.ToString("#,##0.00");
                        TreeAssetNode withDrawNode = new TreeAssetNode(withDrawString, "16", collapse, "");
                        assetDataList.Add(withDrawNode);

                        double deposit = data.Sum(x => x.Deposit);
                        string depositString = PadRightWhileDouble("入金:", 20) + deposit.ToString("#,##0.00");
                        TreeAssetNode depositNode = new TreeAssetNode(depositString, "17", collapse, "");
                        assetDataList.Add(depositNode);
                        // i starts at 10 and is incremented before use, so the first server gets
                        // suffix 11, the second 12, and so on. Each per-server id is the summary
                        // id followed by this suffix, and its parent is that summary id. For the
                        // third server (i = 13), the fetch-limit row is 813 under 8 and the
                        // deposit row is 1713 under 17.
                        int i = 10;
                        foreach (AppCreditRealTimeCreditInfoData item in data)
                        {
                            ++i;

                            // The summary variables are reused for this item's values. The summary
                            // nodes already in the list keep their text, because reassigning a
                            // variable does not change an object that was already added.
                            totalAsset = item.TotalAsset;
                            // Each row text is the server label from GetNodeDescription plus a
                            // colon, passed through PadRightWhileDouble with 20, followed by the
                            // formatted amount. The same pattern repeats for every per-server row.
                            totalAssetString = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Credit) + ":", 20) + totalAsset.ToString("#,##0.00");
                            
                            // In classify mode nodes 1 and 2 serve as group headers, so per-server
                            // total and net asset rows are left out; every other per-server row is
                            // added in both modes.
                            if(!isClassify)
                            {
                                // 1.ToString() + i.ToString() concatenates digits rather than
                                // adding numbers: for i = 11 the id is "111", not 12.
                                totalAssetNode = new TreeAssetNode(totalAssetString, 1.ToString() + i.ToString(), "1", "");
                                assetDataList.Add(totalAssetNode);
                            }

                            totalNetAsset = item.NetAsset;
                            totalNetAssetString = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Credit) + ":", 20) + totalNetAsset.ToString("#,##0.00");
                            if (!isClassify)
                            {
                                totalNetAssetNode = new TreeAssetNode(totalNetAssetString, 2.ToString() + i.ToString(), "2", "");
                                assetDataList.Add(totalNetAssetNode);
                            }

                            creditBuyDebt = item.CreditBuyDebt;
                            creditBuyDebtString = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Credit) + ":", 20) + creditBuyDebt.ToString("#,##0.00");
                            creditBuyDebtNode = new TreeAssetNode(creditBuyDebtString, 4.ToString() + i.ToString(), "4", "");
                            assetDataList.Add(creditBuyDebtNode);

                            creditSellDebt = item.CreditSellDebt;
                            creditSellDebtString = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Credit) + ":", 20) + creditSellDebt.ToString("#,##0.00");
                            creditSellDebtNode = new TreeAssetNode(creditSellDebtString, 5.ToString() + i.ToString(), "5", "");
                            assetDataList.Add(creditSellDebtNode);

                            totalStockMarketValue = item.StockMarketValue;
                            totalStockMarketValueString = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Credit) + ":", 20) + totalStockMarketValue.ToString("#,##0.00");
                            totalStockMarketValueNode = new TreeAssetNode(totalStockMarketValueString, 6.ToString() + i.ToString(), "6", "");
                            assetDataList.Add(totalStockMarketValueNode);

                            // The exchange split is added only when the item carries
                            // CreditMarketValue; without it, the server's market value row has no
                            // children.
                            if(item.CreditMarketValue!=null)
                            {
                                //沪市
                                var creditMarketValueString = (6.ToString() + i.ToString()+"SH");
                                // Each exchange row has id 6+i plus a two-letter suffix and hangs
                                // under the server's market value row 6+i. For the first server
                                // these are 611SH, 611SZ and 611BJ under 611. The labels name the
                                // Shanghai, Shenzhen and Beijing markets.
                                var creditMarketValue = item.CreditMarketValue.SHMarketValue;
                                var creditMarketValueSt = PadRightWhileDouble("沪市:", 20) + creditMarketValue.ToString("#,##0.00");
                                var creditMarketValueNode = new TreeAssetNode(creditMarketValueSt, creditMarketValueString, "6" + i.ToString(), "");
                                assetDataList.Add(creditMarketValueNode);
                                //深市
                                creditMarketValueString = (6.ToString() + i.ToString() + "SZ");
                                creditMarketValue = item.CreditMarketValue.SZMarketValue;
                                creditMarketValueSt = PadRightWhileDouble("深市:", 20) + creditMarketValue.ToString("#,##0.00");
                                creditMarketValueNode = new TreeAssetNode(creditMarketValueSt, creditMarketValueString, "6" + i.ToString(), "");
                                assetDataList.Add(creditMarketValueNode);
                                //京市
                                creditMarketValueString = (6.ToString() + i.ToString() + "BJ");
                                creditMarketValue = item.CreditMarketValue.BJMarketValue;
                                creditMarketValueSt = PadRightWhileDouble("京市:", 20) + creditMarketValue.ToString("#,##0.00");
                                creditMarketValueNode = new TreeAssetNode(creditMarketValueSt, creditMarketValueString, "6" + i.ToString(), "");
                                assetDataList.Add(creditMarketValueNode);
                            }
                            // Per-server available-cash rows get an empty fourth column; only the
                            // summary row 7 above may carry withDesptie.
                            totalUsefulMoney = item.UsefulMoney;
                            totalUsefulMoneyString = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Credit) + ":", 20) + totalUsefulMoney.ToString("#,##0.00");
                            totalUsefulMoneyNode = new TreeAssetNode(totalUsefulMoneyString, 7.ToString() + i.ToString(), "7", "");
                            assetDataList.Add(totalUsefulMoneyNode);

                            totalFetchLimit = item.FetchLimit;
                            totalFetchLimitString = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Credit) + ":", 20) + totalFetchLimit.ToString("#,##0.00");
                            var reloadInof11 = "";
                            // Only the row of the server whose id equals
                            // MtpNodeManger.Dft.CurCRTNodeId gets withDrowDesptie in its fourth
                            // column; the rows of other servers leave it empty.
                            if (item.ServerId == MtpNodeManger.Dft.CurCRTNodeId)
                            {
                                reloadInof11 = withDrowDesptie;
                            }
                            totalFetchLimitNode = new TreeAssetNode(totalFetchLimitString, 8.ToString() + i.ToString(), "8", reloadInof11);
                            assetDataList.Add(totalFetchLimitNode);

                            totalUsefulMargin = item.UsefulMargin;
                            totalUsefulMarginString = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Credit) + ":", 20) + totalUsefulMargin.ToString("#,##0.00");
                            totalUsefulMarginNode = new TreeAssetNode(totalUsefulMarginString, 9.ToString() + i.ToString(), "9", "");
                            assetDataList.Add(totalUsefulMarginNode);

                            // Same formula as the summary, applied to one item. Because the
                            // formula is linear, the summary row 10 equals the sum of these rows.
                            totalProfit = item.NetAsset - item.PreNetAsset - item.Deposit + item.Withdraw;
                            totalProfitString = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Credit) + ":", 20) + totalProfit.ToString("#,##0.00");
                            totalProfitNode = new TreeAssetNode(totalProfitString, 10.ToString() + i.ToString(), "10", "");
                            assetDataList.Add(totalProfitNode);

                            totalAssetProfit = item.AssetProfit;
                            totalAssetProfitString = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Credit) + ":", 20) + totalAssetProfit.ToString("#,##0.00");
                            var reloadInof12 = "";
                            if (item.ServerId == MtpNodeManger.Dft.CurCRTNodeId && !Global.B_Credit_Single_Node)
                            {

                            }
                            // The floating-profit row gets an empty fourth column for every
                            // server.
                            totalAssetProfitNode = new TreeAssetNode(totalAssetProfitString, 11.ToString() + i.ToString(), "11", "");
                            assetDataList.Add(totalAssetProfitNode);

                            creditBuyProfit = item.CreditBuyProfit;
                            creditBuyProfitString = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Credit) + ":", 20) + creditBuyProfit.ToString("#,##0.00");
                            creditBuyProfitNode = new TreeAssetNode(creditBuyProfitString, 12.ToString() + i.ToString(), "12", "");
                            assetDataList.Add(creditBuyProfitNode);

                            creditSellProfit = item.CreditSellProfit;
                            creditSellProfitString = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Credit) + ":", 20) + creditSellProfit.ToString("#,##0.00");
                            creditSellProfitNode = new TreeAssetNode(creditSellProfitString, 13.ToString() + i.ToString(), "13", "");
                            assetDataList.Add(creditSellProfitNode);

                            frozenCash = item.FrozenCash;
                            frozenCashString = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Credit) + ":", 20) + frozenCash.ToString("#,##0.00");
                            frozenCashNode = new TreeAssetNode(frozenCashString, 14.ToString() + i.ToString(), "14", "");
                            assetDataList.Add(frozenCashNode);

                            frozenCommision = item.FrozenCommion;
                            frozenCommisionString = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Credit) + ":", 20) + frozenCommision.ToString("#,##0.00");
                            frozenCommisionNode = new TreeAssetNode(frozenCommisionString, 15.ToString() + i.ToString(), "15", "");
                            assetDataList.Add(frozenCommisionNode);

                            withDraw = item.Withdraw;
                            withDrawString = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Credit) + ":", 20) + withDraw.ToString("#,##0.00");
                            withDrawNode = new TreeAssetNode(withDrawString, 16.ToString() + i.ToString(), "16", "");
                            assetDataList.Add(withDrawNode);

                            deposit = item.Deposit;
                            depositString = PadRightWhileDouble(GetNodeDescription(item.ServerId, ApiLoginType.Credit) + ":", 20) + deposit.ToString("#,##0.00");
                            depositNode = new TreeAssetNode(depositString, 17.ToString() + i.ToString(), "17", "");
                            assetDataList.Add(depositNode);

                            // The rest of the loop explains the daily profit. Row 10+i gets four
                            // children: opening net asset, closing net asset, deposit and
                            // withdraw, whose values are the four terms of the profit formula.
                            string profitNodeId = "10" + i.ToString();

                            // Breakdown ids are a fixed digit prefix plus the suffix. For the
                            // first server the opening and closing net asset rows are 1010111 and
                            // 1010211, both under 1011.
                            string openNetAssetId = "10101" + i.ToString();
                            double openNetAsset = item.PreNetAsset;
                            string openNetAssetText = PadRightWhileDouble("期初净资产", 20) + openNetAsset.ToString("#,##0.00");
                            TreeAssetNode openNetAssetNode = new TreeAssetNode(openNetAssetText, openNetAssetId, profitNodeId, "");
                            assetDataList.Add(openNetAssetNode);

                            string closeNetAssetId = "10102" + i.ToString();
                            double closeNetAsset = item.NetAsset;
                            string closeNetAssetText = PadRightWhileDouble("期末净资产", 20) + closeNetAsset.ToString("#,##0.00");
                            TreeAssetNode closeNetAssetNode = new TreeAssetNode(closeNetAssetText, closeNetAssetId, profitNodeId, "");
                            assetDataList.Add(closeNetAssetNode);

                            string periodDepositId = "10103" + i.ToString();
                            double periodDeposit = item.Deposit;
                            string periodDepositText = PadRightWhileDouble("入金", 20) + periodDeposit.ToString("#,##0.00");
                            TreeAssetNode periodDepositNode = new TreeAssetNode(periodDepositText, periodDepositId, profitNodeId, "");
                            assetDataList.Add(periodDepositNode);

                            string periodWithdrawId = "10104" + i.ToString();
                            double periodWithdraw = item.Withdraw;
                            string periodWithdrawText = PadRightWhileDouble("出金", 20) + periodWithdraw.ToString("#,##0.00");
                            TreeAssetNode periodWithdrawNode = new TreeAssetNode(periodWithdrawText, periodWithdrawId, profitNodeId, "");
                            assetDataList.Add(periodWithdrawNode);

                            //市值
                            string openMarketValueId = "10101011" + i.ToString();
                            // The opening net asset splits into last market value, PreDeposit
                            // under the label 可用, and the previous financing and
                            // securities-lending debts. All are taken from the item as given;
                            // nothing checks that they add up to PreNetAsset.
                            double openMarketValue = item.LastMarketValue;
                            string openMarketValueText = PadRightWhileDouble("市值", 20) + openMarketValue.ToString("#,##0.00");
                            TreeAssetNode openMarketValueNode = new TreeAssetNode(openMarketValueText, openMarketValueId, openNetAssetId, "");
                            assetDataList.Add(openMarketValueNode);

                            //可用
                            string openUsefulMoneyId = "10101012" + i.ToString();
                            double openUsefulMoney = item.PreDeposit;
                            string openUsefulMoneyText = PadRightWhileDouble("可用", 20) + openUsefulMoney.ToString("#,##0.00");
                            TreeAssetNode openUsefulMoneyNode = new TreeAssetNode(openUsefulMoneyText, openUsefulMoneyId, openNetAssetId, "");
                            assetDataList.Add(openUsefulMoneyNode);

                            //融资负债
                            string openBuyDebtId = "10101013" + i.ToString();
                            double openBuyDebt = item.LastBuyDebt;
                            string openBuyDebtText = PadRightWhileDouble("融资负债", 20) + openBuyDebt.ToString("#,##0.00");
                            TreeAssetNode openBuyDebtNode = new TreeAssetNode(openBuyDebtText, openBuyDebtId, openNetAssetId, "");
                            assetDataList.Add(openBuyDebtNode);

                            //融券负债
                            string openSellDebtId = "10101014" + i.ToString();
                            double openSellDebt = item.LastSellDebt;
                            string openSellDebtText = PadRightWhileDouble("融券负债", 20) + openSellDebt.ToString("#,##0.00");
                            TreeAssetNode openSellDebtNode = new TreeAssetNode(openSellDebtText, openSellDebtId, openNetAssetId, "");
                            assetDataList.Add(openSellDebtNode);

                            // The closing net asset splits into total asset (10102011+i) and total
                            // debt (10102012+i). Total asset in turn holds market value, available
                            // cash, frozen cash and frozen commission, with prefixes 10102011001
                            // to 10102011004.
                            string closeTotalAssetId = "10102011" + i.ToString();
                            double closeTotalAsset = item.TotalAsset;
                            string closeTotalAssetText = PadRightWhileDouble("总资产", 20) + closeTotalAsset.ToString("#,##0.00");
                            TreeAssetNode closeTotalAssetNode = new TreeAssetNode(closeTotalAssetText, closeTotalAssetId, closeNetAssetId, "");
                            assetDataList.Add(closeTotalAssetNode);

                            string closeMarketValueId = "10102011001" + i.ToString();
                            double closeMarketValue = item.StockMarketValue;
                            string closeMarketValueText = PadRightWhileDouble("总市值", 20) + closeMarketValue.ToString("#,##0.00");
                            TreeAssetNode closeMarketValueNode = new TreeAssetNode(closeMarketValueText, closeMarketValueId, closeTotalAssetId, "");
                            assetDataList.Add(closeMarketValueNode);

                            string closeUsefulMoneyId = "10102011002" + i.ToString();
                            double closeUsefulMoney = item.UsefulMoney;
                            string closeUsefulMoneyText = PadRightWhileDouble("可用资金", 20) + closeUsefulMoney.ToString("#,##0.00");
                            TreeAssetNode closeUsefulMoneyNode = new TreeAssetNode(closeUsefulMoneyText, closeUsefulMoneyId, closeTotalAssetId, "");
                            assetDataList.Add(closeUsefulMoneyNode);

                            string closeFrozenCashId = "10102011003" + i.ToString();
                            double closeFrozenCash = item.FrozenCash;
                            string closeFrozenCashText = PadRightWhileDouble("冻结资金", 20) + closeFrozenCash.ToString("#,##0.00");
                            TreeAssetNode closeFrozenCashNode = new TreeAssetNode(closeFrozenCashText, closeFrozenCashId, closeTotalAssetId, "");
                            assetDataList.Add(closeFrozenCashNode);

                            string closeFrozenCommisionId = "10102011004" + i.ToString();
                            double closeFrozenCommision = item.FrozenCommion;
                            string closeFrozenCommisionText = PadRightWhileDouble("冻结手续费", 20) + closeFrozenCommision.ToString("#,##0.00");
                            TreeAssetNode closeFrozenCommisionNode = new TreeAssetNode(closeFrozenCommisionText, closeFrozenCommisionId, closeTotalAssetId, "");
                            assetDataList.Add(closeFrozenCommisionNode);

                            string closeTotalDebtId = "10102012" + i.ToString();
                            double closeTotalDebt = item.TotalDebt;
                            string closeTotalDebtText = PadRightWhileDouble("总负债", 20) + closeTotalDebt.ToString("#,##0.00");
                            TreeAssetNode closeTotalDebtNode = new TreeAssetNode(closeTotalDebtText, closeTotalDebtId, closeNetAssetId, "");
                            assetDataList.Add(closeTotalDebtNode);

                            // The closing debt children repeat the financing and
                            // securities-lending debts already shown in rows 4+i and 5+i, now
                            // placed inside the profit breakdown.
                            string closeBuyDebtId = "1010201201" + i.ToString();
                            double closeBuyDebt = item.CreditBuyDebt;
                            string closeBuyDebtText = PadRightWhileDouble("融资负债", 20) + closeBuyDebt.ToString("#,##0.00");
                            TreeAssetNode closeBuyDebtNode = new TreeAssetNode(closeBuyDebtText, closeBuyDebtId, closeTotalDebtId, "");
                            assetDataList.Add(closeBuyDebtNode);

                            string closeSellDebtId = "1010201202" + i.ToString();
                            double closeSellDebt = item.CreditSellDebt;
                            string closeSellDebtText = PadRightWhileDouble("融券负债", 20) + closeSellDebt.ToString("#,##0.00");
                            TreeAssetNode closeSellDebtNode = new TreeAssetNode(closeSellDebtText, closeSellDebtId, closeTotalDebtId, "");
                            assetDataList.Add(closeSellDebtNode);
                        }

                        // Header for the regular counter, added after all fast-counter rows; id 18
                        // is the parent of the single available-cash row 181.
                        TreeAssetNode leftNode2 = new TreeAssetNode("普通柜台", "18", "", "");
                        assetDataList.Add(leftNode2);

                        // Same first-positive lookup as for the grand total, so this row shows the
                        // amount that was added into node 1001 and left out of node 1.
                        double availableCash1 = 0;
                        var tempJDAvailable1 = data.Find(x => x.AssetJDAvailable > 0);
                        if (tempJDAvailable1 != null)
                        {
                            availableCash1 = tempJDAvailable1.AssetJDAvailable;
                        }
                        string availableCash1String = PadRightWhileDouble("可用资金:", 20) + availableCash1.ToString("#,##0.00");
                        string reloadInof13 = "";
                        // counterDesptie fills the fourth column when any of the stock, credit or
                        // option trading logins is active; with none active the column stays
                        // empty.
                        if (Global.StockTdLogined() || Global.CreditTdLogined() || Global.OptionTdLogined())
                        {
                            reloadInof13 = counterDesptie;
                        }
                        TreeAssetNode availableCash1Node = new TreeAssetNode(availableCash1String, "181", "18", reloadInof13);
                        assetDataList.Add(availableCash1Node);
                        // Expansion is recorded by the value in the Id column, and the nodes are
                        // looked up again by that id after the rebind. This carries the state
                        // across the rebuild of the rows.
                        var nodeLIstIdes = new List<object>();
                        TreeAsset.GetNodeList().Where(n => n.Expanded).ToList().ForEach(n =>
                        {
                            nodeLIstIdes.Add(n.GetValue("Id"));
                        });
                        // The scroll position is saved as the index of the top visible node. It is
                        // restored only after re-expansion, because expanding changes which rows
                        // lie above it.
                        int firstVisibleNodeIndex = TreeAsset.TopVisibleNodeIndex;
                        
                        // The focused row is also remembered by its Id, so it can be found again
                        // in the rebuilt tree.
                        object selectidsIndex = null;
                        if(TreeAsset.FocusedNode != null)
                        {
                            selectidsIndex = TreeAsset.FocusedNode.GetValue("Id");
                        }
                        // The control is bound to the same list instance that was just refilled,
                        // and RefreshDataSource makes it reload the rows.
                        TreeAsset.DataSource = assetDataList;
                        TreeAsset.RefreshDataSource();
                        // exprand tree
                        nodeLIstIdes.ForEach(id=>{
                            // Ids that no longer exist, for example those of a server missing from
                            // this data, are skipped by the null-conditional call.
                            TreeAsset.FindNodeByKeyID(id)?.Expand();
                        });
                        // Restored after expanding, so when the structure is unchanged the index
                        // points at the same rows as before.
                        TreeAsset.TopVisibleNodeIndex = firstVisibleNodeIndex;
                        // null marks "nothing was focused". In that case the focus is not touched.
                        if (selectidsIndex != null)
                        {
                            // FocusedNode receives whatever FindNodeByKeyID returns, which is null
                            // when the remembered id no longer exists.
                            TreeAsset.FocusedNode = TreeAsset.FindNodeByKeyID(selectidsIndex);
                        }
                        // One-shot default layout for the first build in plain mode. It collapses
                        // everything, including the expansion just restored, shows only top-level
                        // rows, then clears InitTreeLevel so that later calls keep the user's
                        // expansion.
                        if (InitTreeLevel && !isClassify)
                        {
                            TreeAsset.CollapseAll();
                            TreeAsset.ExpandToLevel(0);
                            InitTreeLevel = false;
                        }

                        // The classify layout has its own one-shot flag, cleared after use.
                        // Besides the top level it opens nodes 1, 2 and 3, which hold the
                        // regrouped summary rows.
                        if (InitClassifyTreeLevel && isClassify)
                        {
                            TreeAsset.CollapseAll();
                            TreeAsset.ExpandToLevel(0);
                            TreeAsset.FindNodeByKeyID("1")?.Expand();
                            TreeAsset.FindNodeByKeyID("2")?.Expand();
                            TreeAsset.FindNodeByKeyID("3")?.Expand();
                            InitClassifyTreeLevel = false;
                        }
                    }
                }
            }));
        }
    }
}
