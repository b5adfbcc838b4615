/*
 * Rebuilds the asset tree shown by MyTreeAssetView from a batch of per-node credit account
 * snapshots. Each metric is summed over all entries into a top-level row, one child row per entry
 * is added under each metric, a counter row is appended, and then TreeAsset is rebound. Rows are
 * flat TreeAssetNode objects linked only by string Id and ParentId, and isClassify decides both
 * where some summary rows hang and which per-entry rows exist. The rebuild runs under a lock on
 * assetDataList, the same list that is cleared, refilled and bound. Expanded rows, scroll position
 * and focus are captured by Id before rebinding and restored afterwards, and two one-shot flags
 * apply an initial collapse layout.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Jallazo.Common;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using Jallazo.Common.MetaData;

namespace Jallazo.MyAsset
{
    public partial class MyTreeAssetView : DevExpress.XtraEditors.XtraUserControl
    {
        //向UI侧抛送数据更新消息
        void evtData_MyAsset_OnCreditRelRealTimeCreditInfoNotify(List<AppCreditRealTimeCreditInfoData> data)
        {
            // A null batch returns before the lock, so the list and the tree keep showing the
            // previous snapshot; an empty list still rebuilds, giving 0.00 totals and no per-entry
            // rows.
            if (data == null)  return;

            // Clearing, refilling and rebinding all happen inside this lock, so any other code
            // that locks assetDataList never sees a half-built list.
            lock (assetDataList)
            {

                // The list is rebuilt from scratch on every notification, so rows from entries
                // missing in this batch disappear rather than going stale.
                assetDataList.Clear();
                // In classify mode the total-asset row (Id "1") and the total-debt row (Id "3")
                // get ParentId "2" and so nest under net assets. Otherwise they get "" like the
                // other top-level rows.
                string enableClassify = isClassify ? "2" : "";
                // In classify mode market value, usable funds, frozen cash and frozen commission
                // (Ids 6, 7, 14, 15) nest under total assets "1". Otherwise they stay top-level.
                string enableCombine = isClassify ? "1" : "";

                /// 总资产
                double total = data.Sum(x => x.TotalAsset);
                // Every row label goes through PadRightWhileDouble with width 20 and '\0' before
                // the amount is appended, so all rows use the same label treatment.
                string strAsset = PadRightWhileDouble("总资产:", 20, '\0');
                // "#,##0.00" gives grouped thousands and two decimals, so 1234567.891 becomes
                // "1,234,567.89" and -1234.5 becomes "-1,234.50". Separators follow the current
                // culture.
                string tstt = $"{strAsset}{total.ToString("#,##0.00")}";
                TreeAssetNode sid = new TreeAssetNode(tstt, "1",enableClassify);
                assetDataList.Add(sid);

                /// 净资产
                double netAsset = data.Sum(x => x.NetAsset);
                string strnetAsset = PadRightWhileDouble("净资产:", 20, '\0');
                string stt = $"{strnetAsset}{netAsset.ToString("#,##0.00")}";
                // Net assets (Id "2") is always top-level, which is why rows "1" and "3" can be
                // re-parented under it in classify mode.
                TreeAssetNode snetAsset = new TreeAssetNode(stt, "2", "");
                assetDataList.Add(snetAsset);

                /// 总负债
                double tdebt = data.Sum(x => x.TotalDebt);
                string strTotalDebt = PadRightWhileDouble("总负债:", 20, '\0');
                string tColion = $"{strTotalDebt}{tdebt.ToString("#,##0.00")}";
                TreeAssetNode sdebt = new TreeAssetNode(tColion, "3",enableClassify);
                assetDataList.Add(sdebt);

                /// 融资负债
                double buyDebt = data.Sum(x => x.CreditBuyDebt);
                string strTCreditBuyDebt = PadRightWhileDouble("融资负债:", 20, '\0');
                string tproft = $"{strTCreditBuyDebt}{buyDebt.ToString("#,##0.00")}";
                // The financing-debt and securities-lending-debt summaries (Ids "4" and "5")
                // always sit under total debt "3", whatever the mode.
                TreeAssetNode sbuyDebt = new TreeAssetNode(tproft, "4","3");//CreditBuyDebt
                assetDataList.Add(sbuyDebt);

                /// 融券负债
                double sellDebt = data.Sum(x => x.CreditSellDebt);
                string strCreditSellDebt = PadRightWhileDouble("融券负债:", 20, '\0');
                string tgain = $"{strCreditSellDebt}{sellDebt.ToString("#,##0.00")}";
                TreeAssetNode ssellDebt = new TreeAssetNode(tgain, "5","3");//CreditSellDebt
                assetDataList.Add(ssellDebt);

                double cny = data.Sum(x => x.StockMarketValue);
                string strCNY = PadRightWhileDouble("总市值:", 20, '\0');
                string stCny = $"{strCNY}{cny.ToString("#,##0.00")}";
                // The per-entry loop below uses these summary Ids ("6", "7", and so on) as
                // ParentId, so changing a summary Id means changing the matching prefix and
                // ParentId in the loop.
                TreeAssetNode scsCny = new TreeAssetNode(stCny, "6", enableCombine);
                assetDataList.Add(scsCny);

                double hkd = data.Sum(x => x.UsefulMoney);
                string strhkd = PadRightWhileDouble("可用资金:", 20, '\0');
                string shkd = $"{strhkd}{hkd.ToString("#,##0.00")}";
                TreeAssetNode shkdCny = new TreeAssetNode(shkd, "7", enableCombine);
                assetDataList.Add(shkdCny);

                double usd = data.Sum(x => x.FetchLimit);
                string strusd = PadRightWhileDouble("可取资金:", 20, '\0');
                string susd = $"{strusd}{usd.ToString("#,##0.00")}";
                TreeAssetNode susdCny = new TreeAssetNode(susd, "8", "");
                assetDataList.Add(susdCny);

                double margin = data.Sum(x => x.UsefulMargin);
                string strmargin = PadRightWhileDouble("可用保证金:", 20, '\0');
                string smargin = $"{strmargin}{margin.ToString("#,##0.00")}";
                TreeAssetNode smarginCny = new TreeAssetNode(smargin, "9", "");
                assetDataList.Add(smarginCny);

                // Today's profit is net assets minus the previous net assets, with deposits taken
                // out and withdrawals added back. For example, 1,050,000 − 1,000,000 − 30,000 +
                // 10,000 gives 30,000. The same formula is applied per entry below, so the
                // children add up to this total.
                double todayProfit = data.Sum(x => x.NetAsset- x.PreNetAsset- x.Deposit+x.Withdraw);
                string strtodayProfit = PadRightWhileDouble("当日盈亏:", 20, '\0');
                string stodayProfit = $"{strtodayProfit}{todayProfit.ToString("#,##0.00")}";
                TreeAssetNode stodayProfitCny = new TreeAssetNode(stodayProfit, "10", "");
                assetDataList.Add(stodayProfitCny);

                double TotalProfit = data.Sum(x => x.AssetProfit);
                string strTotalProfit = PadRightWhileDouble("浮动盈亏:", 20, '\0');
                string sTotalProfit = $"{strTotalProfit}{TotalProfit.ToString("#,##0.00")}";
                TreeAssetNode sTotalProfitCny = new TreeAssetNode(sTotalProfit, "11", "");
                assetDataList.Add(sTotalProfitCny);

                double CreditBuyProfit = data.Sum(x => x.CreditBuyProfit);
                string strCreditBuyProfit = PadRightWhileDouble("融资盈亏:", 20, '\0');
                string sCreditBuyProfit = $"{strCreditBuyProfit}{CreditBuyProfit.ToString("#,##0.00")}";
                TreeAssetNode sCreditBuyProfitCny = new TreeAssetNode(sCreditBuyProfit, "12", "");//CreditBuyProfit
                assetDataList.Add(sCreditBuyProfitCny);

                double CreditSellProfit = data.Sum(x => x.CreditSellProfit);
                string strCreditSellProfit = PadRightWhileDouble("融券盈亏:", 20, '\0');
                string sCreditSellProfit = $"{strCreditSellProfit}{CreditSellProfit.ToString("#,##0.00")}";
                TreeAssetNode sCreditSellProfitCny = new TreeAssetNode(sCreditSellProfit, "13", "");
                assetDataList.Add(sCreditSellProfitCny);

                double FrozenCash = data.Sum(x => x.FrozenCash);
                string strFrozenCash = PadRightWhileDouble("冻结资金:", 20, '\0');
                string sFrozenCash = $"{strFrozenCash}{FrozenCash.ToString("#,##0.00")}";
                TreeAssetNode sFrozenCashCny = new TreeAssetNode(sFrozenCash, "14", enableCombine);
                assetDataList.Add(sFrozenCashCny);

                double frozenCommion = data.Sum(x => x.FrozenCommion);
                string strFrozenCommion = PadRightWhileDouble("冻结手续费:", 20, '\0');
                string sFrozenCommion = $"{strFrozenCommion}{frozenCommion.ToString("#,##0.00")}";
                TreeAssetNode sFrozenCommionCny = new TreeAssetNode(sFrozenCommion, "15", enableCombine);//FrozenCommion
                assetDataList.Add(sFrozenCommionCny);

                double withDraw = data.Sum(x => x.Withdraw);
                string strwithDraw = PadRightWhileDouble("出金:", 20, '\0');
                string swithDraw = $"{strwithDraw}{withDraw.ToString("#,##0.00")}";
                TreeAssetNode swithDrawCny = new TreeAssetNode(swithDraw, "16", "");
                assetDataList.Add(swithDrawCny);

                double sdDdeposit = data.Sum(x => x.Deposit);
                string strDeposit = PadRightWhileDouble("入金:", 20, '\0');
                string sDeposit = $"{strDeposit}{sdDdeposit.ToString("#,##0.00")}";
                TreeAssetNode sDepositCny = new TreeAssetNode(sDeposit, "17", "");//Deposit
                assetDataList.Add(sDepositCny);

                // i starts at 10 and is incremented before use, so the first entry gets 11, the
                // second 12, and so on. Each child Id is the summary Id with i appended.
                int i = 10;
                foreach (AppCreditRealTimeCreditInfoData x in data)
                {
                    i++;
                    if (!isClassify)
                    {
                        // Per-entry Id is "1" followed by i, so the first entry's total-asset row
                        // is "111" with ParentId "1". Rows 1 and 2 are only emitted outside
                        // classify mode, where their parents are top-level.
                        string idlevel3 = $"{1}{i}";
                        double aTotalAsset = x.TotalAsset;
                        string l3stotalAsset = PadRightWhileDouble($"{x.ServerId}号节点:", 20, '\0');
                        string l3tstt = $"{l3stotalAsset}{aTotalAsset.ToString("#,##0.00")}";
                        TreeAssetNode l3sid = new TreeAssetNode(l3tstt, idlevel3, "1");
                        assetDataList.Add(l3sid);
                    }

                    ///节点 净资产
                    if (!isClassify)
                    {
                        // Same scheme for net assets: the first entry gives "211" under "2". In
                        // classify mode these children are skipped, and the summary rows "1" and
                        // "3" nest under "2" instead.
                        string idlevel4 = $"{2}{i}";
                        double netAsseta = x.NetAsset;
                        string l3netAsset = PadRightWhileDouble($"{x.ServerId}号节点:", 20, '\0');
                        string l3stt = $"{l3netAsset}{netAsseta.ToString("#,##0.00")}";
                        TreeAssetNode l3snetAsset = new TreeAssetNode(l3stt, idlevel4, "2");
                        assetDataList.Add(l3snetAsset);
                    }

                    /// 节点 融资负债
                    string idlevel6 = $"{4}{i}";
                    // From here on, child rows are emitted in both modes. The first entry's
                    // financing-debt row is "411" under "4", and the next row is "511" under "5".
                    double totalDebt = x.CreditBuyDebt;
                    string l3strtotalDebt = PadRightWhileDouble($"{x.ServerId}号节点:", 20, '\0');
                    string l3tColion = $"{l3strtotalDebt}{totalDebt.ToString("#,##0.00")}";
                    TreeAssetNode l3sTotalDebt = new TreeAssetNode(l3tColion, idlevel6, "4");//CreditBuyDebt
                    assetDataList.Add(l3sTotalDebt);

                    /// 节点 融券负债
                    string idlevel8 = $"{5}{i}";
                    double CreditSellDebt = x.CreditSellDebt;
                    string l3strCreditSellDebt = PadRightWhileDouble($"{x.ServerId}号节点:", 20, '\0');
                    string l3tgain = $"{l3strCreditSellDebt}{CreditSellDebt.ToString("#,##0.00")}";
                    TreeAssetNode l3sCreditSellDebt = new TreeAssetNode(l3tgain, idlevel8, "5");///CreditSellDebt
                    assetDataList.Add(l3sCreditSellDebt);

                    ///节点 总市值
                    string idlevel7 = $"{6}{i}";
                    double stockMarketValue = x.StockMarketValue;
                    string l3strstockMarketValue = PadRightWhileDouble($"{x.ServerId}号节点:", 20, '\0');
                    string l3tstockMarketValue = $"{l3strstockMarketValue}{stockMarketValue.ToString("#,##0.00")}";
                    TreeAssetNode l3smark = new TreeAssetNode(l3tstockMarketValue, idlevel7, "6");
                    assetDataList.Add(l3smark);

                    #region 融资标的股篮子总市值

                    // The SH/SZ/BJ breakdown is added only when CreditMarketValue is present. An
                    // entry without it just has a market-value row with no children.
                    if(x.CreditMarketValue!=null)
                    {
                        // The market suffix keeps these Ids distinct from the numeric ones: the
                        // first entry gives "611SH", "611SZ" and "611BJ", all under that entry's
                        // market-value row "611".
                        string idSH = $"{6}{i}SH";
                        double creditmValueSH = x.CreditMarketValue.SHMarketValue;
                        string s13creditmValueSH = PadRightWhileDouble($"沪市:", 20, '\0');
                        string t13creditmValueSH = $"{s13creditmValueSH}{creditmValueSH.ToString("#,##0.00")}";
                        // Parent is idlevel7, the entry's own market-value row, so the breakdown
                        // is a third tree level below summary "6".
                        TreeAssetNode v13creditmValueSH = new TreeAssetNode(t13creditmValueSH, idSH, idlevel7);
                        assetDataList.Add(v13creditmValueSH);

                        string idSZ = $"{6}{i}SZ";
                        double creditmValueSZ = x.CreditMarketValue.SZMarketValue;
                        string s13creditmValueSZ = PadRightWhileDouble($"深市:", 20, '\0');
                        string t13creditmValueSZ = $"{s13creditmValueSZ}{creditmValueSZ.ToString("#,##0.00")}";
                        TreeAssetNode v13creditmValueSZ = new TreeAssetNode(t13creditmValueSZ, idSZ, idlevel7);
                        assetDataList.Add(v13creditmValueSZ);

                        string idBJ = $"{6}{i}BJ";
                        double creditmValueBJ = x.CreditMarketValue.BJMarketValue;
                        string s13creditmValueBJ = PadRightWhileDouble($"京市:", 20, '\0');
                        string t13creditmValueBJ = $"{s13creditmValueBJ}{creditmValueBJ.ToString("#,##0.00")}";
                        TreeAssetNode v13creditmValueBJ = new TreeAssetNode(t13creditmValueBJ, idBJ, idlevel7);
                        assetDataList.Add(v13creditmValueBJ);
                    }
                    #endregion 融资标的股篮子总市值

                    /// 节点 可用资金
                    string idlevel9 = $"{7}{i}";
                    double usefulMoney = x.UsefulMoney;
                    string l3strUsefulMoney = PadRightWhileDouble($"{x.ServerId}号节点:", 20, '\0');
                    string l3UsefulMoney = $"{l3strUsefulMoney}{usefulMoney.ToString("#,##0.00")}";
                    string sdestp = "";
                    // Only the entry whose ServerId equals MtpNodeManger.Dft.CurCRTNodeId gets the
                    // withDesptie option text. All other entries' usable-funds rows carry "".
                    if (x.ServerId == MtpNodeManger.Dft.CurCRTNodeId)
                    {
                        sdestp = withDesptie;
                    }
                    // The fourth constructor argument fills OptionName, so the option text travels
                    // with the row into the bound data source.
                    TreeAssetNode l3susefulMoneyCny = new TreeAssetNode(l3UsefulMoney, idlevel9, "7",sdestp);
                    assetDataList.Add(l3susefulMoneyCny);

                    /// 节点 可取资金
                    string idlevel10 = $"{8}{i}";
                    double fetchLimit = x.FetchLimit;
                    string strupdr = PadRightWhileDouble($"{x.ServerId}号节点:", 20, '\0');
                    string s14usdstt = $"{strupdr}{fetchLimit.ToString("#,##0.00")}";
                    string usdestp = "";
                    // Same rule for withdrawable funds: only the current node's row gets
                    // withDrowDesptie.
                    if (x.ServerId == MtpNodeManger.Dft.CurCRTNodeId)
                    {
                        usdestp = withDrowDesptie;
                    }
                    TreeAssetNode csusd14 = new TreeAssetNode(s14usdstt, idlevel10, "8", usdestp);
                    assetDataList.Add(csusd14);

                    ///节点 可用保证金
                    string idlevel11 = $"{9}{i}";
                    double usefulMargin = x.UsefulMargin;
                    string strupedr = PadRightWhileDouble($"{x.ServerId}号节点:", 20, '\0');
                    string s15cnystt = $"{strupedr}{usefulMargin.ToString("#,##0.00")}";
                    TreeAssetNode cs15Cny = new TreeAssetNode(s15cnystt, idlevel11, "9");
                    assetDataList.Add(cs15Cny);

                    ///节点 当日盈亏
                    string idlevel12 = $"{10}{i}";
                    // Per-entry version of the today's-profit formula above. Because the top-level
                    // figure sums the same expression, the children add up to the parent.
                    double TodayProfitStrval = x.NetAsset- x.PreNetAsset - x.Deposit+x.Withdraw;
                    string l3strTodayProfit = PadRightWhileDouble($"{x.ServerId}号节点:", 20, '\0');
                    string l3stodayProfit = $"{l3strTodayProfit}{TodayProfitStrval.ToString("#,##0.00")}";
                    TreeAssetNode l3stodayProfitCny = new TreeAssetNode(l3stodayProfit, idlevel12, "10");
                    assetDataList.Add(l3stodayProfitCny);

                    ///节点 帐户盈亏
                    string idlevel13 = $"{11}{i}";
                    double accountProfit = x.AssetProfit;
                    string l3straccountProfit = PadRightWhileDouble($"{x.ServerId}号节点:", 20, '\0');
                    string l3saccountProfit = $"{l3straccountProfit}{accountProfit.ToString("#,##0.00")}";
                    string endesptp = "";
                    if (x.ServerId == MtpNodeManger.Dft.CurCRTNodeId)
                    {
                        endesptp = transferPosition;
                    }
                    TreeAssetNode l3saccountProfitCny = new TreeAssetNode(l3saccountProfit, idlevel13, "11");
                    assetDataList.Add(l3saccountProfitCny);

                    ///节点 融资盈亏
                    string idlevel14 = $"{12}{i}";
                    double riskProfit1 = x.CreditBuyProfit;
                    string l3strriskProfit1 = PadRightWhileDouble($"{x.ServerId}号节点:", 20, '\0');
                    string l3sriskProfit1 = $"{l3strriskProfit1}{riskProfit1.ToString("#,##0.00")}";
                    TreeAssetNode l3sriskProfit1Cny = new TreeAssetNode(l3sriskProfit1, idlevel14, "12");
                    assetDataList.Add(l3sriskProfit1Cny);

                    ///节点 融券盈亏
                    string idlevel15 = $"{13}{i}";
                    double CreditSellProfitval = x.CreditSellProfit;
                    string l3strCreditSellProfit = PadRightWhileDouble($"{x.ServerId}号节点:", 20, '\0');
                    string l3sriskProfit2 = $"{l3strCreditSellProfit}{CreditSellProfitval.ToString("#,##0.00")}";
                    TreeAssetNode l3sriskProfitCredit = new TreeAssetNode(l3sriskProfit2, idlevel15, "13");
                    assetDataList.Add(l3sriskProfitCredit);

                    ///节点 冻结资金
                    string idlevel16 = $"{14}{i}";
                    double FrozenCashstrval = x.FrozenCash;
                    string l3ssFrozenCash = PadRightWhileDouble($"{x.ServerId}号节点:", 20, '\0');
                    string l3sFrozenCash = $"{l3ssFrozenCash}{FrozenCashstrval.ToString("#,##0.00")}";
                    TreeAssetNode l3sFrozenCashCny = new TreeAssetNode(l3sFrozenCash, idlevel16, "14");
                    assetDataList.Add(l3sFrozenCashCny);

                    ///节点 冻结手续费
                    string idlevel17 = $"{15}{i}";
                    double FrozenCommionstrval = x.FrozenCommion;
                    string l3ssFrozenCommion = PadRightWhileDouble($"{x.ServerId}号节点:", 20, '\0');
                    string l3sFrozenCommion = $"{l3ssFrozenCommion}{FrozenCommionstrval.ToString("#,##0.00")}";
                    TreeAssetNode l3sFrozenCommionCny = new TreeAssetNode(l3sFrozenCommion, idlevel17, "15"); ///FrozenCommion
                    assetDataList.Add(l3sFrozenCommionCny);

                    ///节点 出金
                    string idlevel18 = $"{16}{i}";
                    double Withdraw = x.Withdraw;
                    string l3ssWithdraw = PadRightWhileDouble($"{x.ServerId}号节点:", 20, '\0');
                    string l3sWithdraw = $"{l3ssWithdraw}{Withdraw.ToString("#,##0.00")}";
                    TreeAssetNode l3sWithdrawCny = new TreeAssetNode(l3sWithdraw, idlevel18, "16");
                    assetDataList.Add(l3sWithdrawCny);

                    ///节点 入金
                    string idlevel19 = $"{17}{i}";
                    double Deposit = x.Deposit;
                    string l3ssDeposit = PadRightWhileDouble($"{x.ServerId}号节点:", 20, '\0');
                    string l3sDeposit = $"{l3ssDeposit}{Deposit.ToString("#,##0.00")}";
                    TreeAssetNode l3sDepositCny = new TreeAssetNode(l3sDeposit, idlevel19, "17");///Deposit
                    assetDataList.Add(l3sDepositCny);
                }

                // The counter group "18" is added after the loop and is always top-level,
                // independent of isClassify.
                string idlevel20 = $"{18}";
                // The counter heading row shows only the label, with no amount appended.
                TreeAssetNode sck = new TreeAssetNode("柜台", idlevel20, "");
                assetDataList.Add(sck);

                double jdTrans = 0;
                // Only the first entry with AssetJDAvailable above zero is used, not a sum. If
                // none qualifies, including on an empty batch, the row shows 0.00.
                AppCreditRealTimeCreditInfoData jdEntrty = data.Find(z => z.AssetJDAvailable > 0);
                if (jdEntrty != null)
                {
                    jdTrans = jdEntrty.AssetJDAvailable;
                }

                double jdMargin = jdTrans;
                string strjdMargin = PadRightWhileDouble($"可用资金:", 20, '\0');
                string scjdMargin = $"{strjdMargin}{jdMargin.ToString("#,##0.00")}";
                string jddestp = "";
                // The condition is true when either Global.StockTdLogined() or
                // Global.CreditTdLogined() returns true, or when Global.OptionTdLogined() does.
                // Only then does the counter row get counterDesptie as its option text.
                if (!(!Global.StockTdLogined() && !Global.CreditTdLogined()) || Global.OptionTdLogined())
                {
                    jddestp = counterDesptie;
                }

                // The fixed Id "1801" makes this the single child of the counter group "18".
                TreeAssetNode ccccjd = new TreeAssetNode(scjdMargin, "1801", "18", jddestp);
                assetDataList.Add(ccccjd);

                //刷新前 记住展开的节点
                List<object> ids = new List<object>();
                // Expanded state is captured as the rows' "Id" values, not as node objects, so it
                // can be matched against the rows rebuilt after rebinding.
                TreeAsset.GetNodeList().FindAll(n => n.Expanded).ForEach(n =>
                {
                    ids.Add(n.GetValue("Id"));
                });
                // Scroll position and focus are read before DataSource is reassigned, so they
                // reflect what the user was looking at before the refresh.
                int topidx = TreeAsset.TopVisibleNodeIndex;
                object exNodeId = null;
                // Focus is remembered only when a row is focused. Otherwise exNodeId stays null
                // and focus restoration is skipped.
                if (TreeAsset.FocusedNode != null) exNodeId = TreeAsset.FocusedNode.GetValue("Id");
                // The same assetDataList instance is bound and then refreshed, so the tree reads
                // the rows just rebuilt under the lock.
                TreeAsset.DataSource = assetDataList;
                TreeAsset.RefreshDataSource();

                //展开原来的记录值
                ids.ForEach(id =>
                {
                    // Rows whose Id is gone in the new batch, such as an entry that dropped out,
                    // are not found, and the null-conditional Expand skips them.
                    var node = TreeAsset.FindNodeByKeyID(id);
                    node?.Expand();
                });
                // Restoring the top index after re-expansion matters, because expanding rows
                // changes which index maps to which visible row.
                TreeAsset.TopVisibleNodeIndex = topidx;
                // Focus is looked up by the remembered Id. If that row no longer exists,
                // FindNodeByKeyID's result is assigned as is.
                if (exNodeId != null)
                    TreeAsset.FocusedNode = TreeAsset.FindNodeByKeyID(exNodeId);

                // On the first refresh in flat mode the tree is fully collapsed after state
                // restoration, overriding it. Clearing the flag makes later refreshes keep the
                // user's expansion.
                if (InitTreeLevel && !isClassify)
                {
                    TreeAsset.CollapseAll();
                    InitTreeLevel = false;
                }

                // On the first refresh in classify mode everything is collapsed and then rows "1",
                // "2" and "3" are expanded, which shows net assets with total assets and total
                // debt opened beneath it. This also runs once, then the flag is cleared.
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

    /// <summary>
    /// One flat row of the asset tree. Hierarchy exists only through matching Id and ParentId
    /// strings, and the handler reads each row's "Id" value back to restore expansion and focus.
    /// </summary>
    internal class TreeAssetNode
    {
        /// <summary>
        /// Row key, also used as the ParentId of child rows. The handler builds it from a summary
        /// prefix plus the entry counter, for example "411", or uses fixed values like "1801".
        /// </summary>
        private string id;
        /// <summary>
        /// Id of the parent row. The handler passes "" for top-level rows.
        /// </summary>
        private string parentId;//父id
        private string assetName;//节点数据
        /// <summary>
        /// Extra option text. The handler fills it only for the current node's usable-funds and
        /// withdrawable-funds rows and for the counter row, and uses "" otherwise.
        /// </summary>
        private string optionName;//选项内容

        public string AssetName
        {
            get { return assetName; }
            set { assetName = value; }
        }

        /// <summary>
        /// Argument order is display text first, then Id, then ParentId, then option. Swapping
        /// Svalue and Sid would put amounts into the key column and break the tree structure.
        /// </summary>
        public TreeAssetNode(string Svalue, string Sid, string SparentId = "", string option="")
        {
            assetName = Svalue;
            id = Sid;
            parentId = SparentId;
            optionName = option;
        }

        /// <summary>
        /// These are properties rather than fields, so the bound tree reads them as named members.
        /// </summary>
        public string ParentId { get => parentId; set => parentId = value; }
        public string Id { get => id; set => id = value; }
        /// <summary>
        /// Settable like the other members, but the handler only assigns it through the
        /// constructor.
        /// </summary>
        public string OptionName { get => optionName; set => optionName = value; }

    }
}
