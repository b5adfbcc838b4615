/*
 * Formats fund-account records and real-time credit records from two trading APIs into single-line
 * log entries: the CQC types from PELBELIX, and the Tora types from TSTP_TraderAPI and
 * TSTP_CreditTraderApi. Each method appends Chinese-labelled "label：value" fragments, separated by
 * spaces, to a StringBuilder and writes the result once through TraceHelper.Default. The CQC
 * methods take a caller-supplied source tag and read ServerID from the record, while the Tora
 * methods get the server id as a parameter and use fixed prefixes. No state is kept, and the
 * methods differ only in record type, prefix, log level and the position of ServerID.
 */
using System.Linq;

namespace Jallazo.Common.Utility
{
    public class LogHelper
    {
        /// <summary>
        /// The source argument follows "CQC-", so one formatter serves several callers, and each
        /// caller's tag shows up in the log; the entry goes out at Trade level.
        /// </summary>
        public static void LogCQCStockAccount(string source, PELBELIX.CQCVDTradingAccountField pTradingAccount)
        {
            // 512 is only the starting capacity, and the builder grows when the values make the
            // line longer.
            var sb = new System.Text.StringBuilder(512);
            // Through string.Format, numeric values are rendered with the current culture, so
            // decimal separators in the log follow the machine's culture settings.
            sb.Append(string.Format("ServerID：{0} ", pTradingAccount.ServerID));
            sb.Append("AccountID：" + pTradingAccount.AccountID + " ");
            sb.Append(string.Format("上日结存：{0} ", pTradingAccount.PreDeposit));
            sb.Append(string.Format("入金：{0} ", pTradingAccount.Deposit));
            sb.Append(string.Format("出金：{0} ", pTradingAccount.Withdraw));
            sb.Append(string.Format("可用：{0} ", pTradingAccount.UsefulMoney));
            sb.Append(string.Format("可取额度：{0} ", pTradingAccount.FetchLimit));
            sb.Append(string.Format("冻结资金：{0} ", pTradingAccount.FrozenCash));
            sb.Append(string.Format("冻结手续费：{0} ", pTradingAccount.FrozenCommission));
            sb.Append(string.Format("成交单产生的手续费：{0} ", pTradingAccount.Commission));
            sb.Append(string.Format("港股可用未交收金额：{0} ", pTradingAccount.UnDeliveredMoney));
            sb.Append(string.Format("港股上日未交收金额：{0} ", pTradingAccount.PreUnDeliveredMoney));
            sb.Append(string.Format("港股冻结未交收金额：{0} ", pTradingAccount.UnDeliveredFrozenCash));
            sb.Append(string.Format("港股冻结的未交收金额中的手续费：{0} ", pTradingAccount.UnDeliveredFrozenCommission));
            // This last fragment has no trailing space, so the account entry ends directly after
            // the final value.
            sb.Append(string.Format("港股占用未交收金额中的手续费：{0}", pTradingAccount.UnDeliveredCommission));
            // For example, with source "Qry" and ServerID 3 the entry begins "CQC-Qry ServerID：3
            // AccountID：" and then lists the fund fields in the order they were appended.
            TraceHelper.Default.Trade(string.Format("CQC-{0} {1}", source, sb.ToString()));
        }

        /// <summary>
        /// The stock variant for Tora receives the server id separately instead of reading it from
        /// the record, and it writes a fixed "Tora-Stock-OnRspQryTradingAccount" prefix in place of
        /// a caller tag.
        /// </summary>
        public static void LogToraStockAccount(string serverId, TSTP_TraderAPI.CTORATstpTradingAccountField pTradingAccountField)
        {
            var sb = new System.Text.StringBuilder(512);
            // Concatenation turns a null serverId into empty text, so the label is still written
            // with nothing after it.
            sb.Append("ServerID：" + serverId + " ");
            sb.Append("AccountID：" + pTradingAccountField.AccountID + " ");
            sb.Append(string.Format("上日结存：{0} ", pTradingAccountField.PreDeposit));
            sb.Append(string.Format("入金：{0} ", pTradingAccountField.Deposit));
            sb.Append(string.Format("出金：{0} ", pTradingAccountField.Withdraw));
            sb.Append(string.Format("可用：{0} ", pTradingAccountField.UsefulMoney));
            sb.Append(string.Format("可取额度 ：{0} ", pTradingAccountField.FetchLimit));
            sb.Append(string.Format("冻结资金：{0} ", pTradingAccountField.FrozenCash));
            sb.Append(string.Format("冻结手续费：{0} ", pTradingAccountField.FrozenCommission));
            sb.Append(string.Format("成交单产生的手续费 ：{0} ", pTradingAccountField.Commission));
            sb.Append(string.Format("港股可用未交收金额 ：{0} ", pTradingAccountField.UnDeliveredMoney));
            sb.Append(string.Format("港股上日未交收金额：{0} ", pTradingAccountField.PreUnDeliveredMoney));
            sb.Append(string.Format("港股冻结未交收金额：{0} ", pTradingAccountField.UnDeliveredFrozenCash));
            sb.Append(string.Format("港股冻结的未交收金额中的手续费：{0} ", pTradingAccountField.UnDeliveredFrozenCommission));
            sb.Append(string.Format("港股占用未交收金额中的手续费：{0}", pTradingAccountField.UnDeliveredCommission));
            // Unlike the CQC methods, this one logs through Info rather than Trade, so the entry
            // follows TraceHelper's Info handling.
            TraceHelper.Default.Info(string.Format("Tora-Stock-OnRspQryTradingAccount {0}", sb.ToString()));
        }

        /// <summary>
        /// Uses the same labels, order and Trade level as LogCQCStockAccount, applied to the credit
        /// account record type.
        /// </summary>
        public static void LogCQCCreditAccount(string source, PELBELIX.CQCVDCreditTradingAccountField pTradingAccount)
        {
            var sb = new System.Text.StringBuilder(512);
            sb.Append("ServerID：" + pTradingAccount.ServerID + " ");
            sb.Append("AccountID：" + pTradingAccount.AccountID + " ");
            sb.Append(string.Format("上日结存：{0} ", pTradingAccount.PreDeposit));
            sb.Append(string.Format("入金：{0} ", pTradingAccount.Deposit));
            sb.Append(string.Format("出金：{0} ", pTradingAccount.Withdraw));
            sb.Append(string.Format("可用：{0} ", pTradingAccount.UsefulMoney));
            sb.Append(string.Format("可取额度：{0} ", pTradingAccount.FetchLimit));
            sb.Append(string.Format("冻结资金：{0} ", pTradingAccount.FrozenCash));
            sb.Append(string.Format("冻结手续费：{0} ", pTradingAccount.FrozenCommission));
            sb.Append(string.Format("成交单产生的手续费：{0} ", pTradingAccount.Commission));
            sb.Append(string.Format("港股可用未交收金额：{0} ", pTradingAccount.UnDeliveredMoney));
            sb.Append(string.Format("港股上日未交收金额：{0} ", pTradingAccount.PreUnDeliveredMoney));
            sb.Append(string.Format("港股冻结未交收金额：{0} ", pTradingAccount.UnDeliveredFrozenCash));
            sb.Append(string.Format("港股冻结的未交收金额中的手续费：{0} ", pTradingAccount.UnDeliveredFrozenCommission));
            sb.Append(string.Format("港股占用未交收金额中的手续费：{0}", pTradingAccount.UnDeliveredCommission));
            TraceHelper.Default.Trade(string.Format("CQC-{0} {1}", source, sb.ToString()));
        }

        /// <summary>
        /// This is the credit counterpart of LogToraStockAccount, with the same labels and Info
        /// level; only the record type and the "Tora-Credit" prefix differ.
        /// </summary>
        public static void LogToraCreditAccount(string serverId, TSTP_CreditTraderApi.CTORATstpTradingAccountField pTradingAccount)
        {
            var sb = new System.Text.StringBuilder(512);
            sb.Append("ServerID：" + serverId + " ");
            sb.Append("AccountID：" + pTradingAccount.AccountID + " ");
            sb.Append(string.Format("上日结存：{0} ", pTradingAccount.PreDeposit));
            sb.Append(string.Format("入金：{0} ", pTradingAccount.Deposit));
            sb.Append(string.Format("出金：{0} ", pTradingAccount.Withdraw));
            sb.Append(string.Format("可用：{0} ", pTradingAccount.UsefulMoney));
            sb.Append(string.Format("可取额度 ：{0} ", pTradingAccount.FetchLimit));
            sb.Append(string.Format("冻结资金：{0} ", pTradingAccount.FrozenCash));
            sb.Append(string.Format("冻结手续费：{0} ", pTradingAccount.FrozenCommission));
            sb.Append(string.Format("成交单产生的手续费 ：{0} ", pTradingAccount.Commission));
            sb.Append(string.Format("港股可用未交收金额 ：{0} ", pTradingAccount.UnDeliveredMoney));
            sb.Append(string.Format("港股上日未交收金额：{0} ", pTradingAccount.PreUnDeliveredMoney));
            sb.Append(string.Format("港股冻结未交收金额：{0} ", pTradingAccount.UnDeliveredFrozenCash));
            sb.Append(string.Format("港股冻结的未交收金额中的手续费：{0} ", pTradingAccount.UnDeliveredFrozenCommission));
            sb.Append(string.Format("港股占用未交收金额中的手续费：{0}", pTradingAccount.UnDeliveredCommission));
            TraceHelper.Default.Info(string.Format("Tora-Credit-OnRspQryTradingAccount {0}", sb.ToString()));
        }

        /// <summary>
        /// Logs a real-time credit snapshot of more than thirty fields, so it starts with a larger
        /// capacity of 650 characters; like the other CQC methods, it prefixes the line with "CQC-"
        /// and the source tag and logs at Trade level.
        /// </summary>
        public static void LogCQCCreditInvestorRealTimeCreditInfo(string source, PELBELIX.CQCVDCreditInvestorRealTimeCreditInfoField pField)
        {
            var sb = new System.Text.StringBuilder(650);
            // This entry starts with InvestorID instead of ServerID; ServerID is appended last,
            // after the update time.
            sb.Append("投资者代码：" + pField.InvestorID + " ");
            sb.Append(string.Format("可用保证金：{0} ", pField.UsefulMargin));
            sb.Append(string.Format("上日结存：{0} ", pField.PreDeposit));
            sb.Append(string.Format("可用金额：{0} ", pField.UsefulMoney));
            sb.Append(string.Format("当日入金的总额：{0} ", pField.Deposit));
            sb.Append(string.Format("当日出金的总额：{0} ", pField.Withdraw));
            sb.Append(string.Format("证券市值（扣除担保品划出）：{0} ", pField.StockMarketValue));
            sb.Append(string.Format("冲抵保证金证券市值(证券市值融资买入市值)：{0} ", pField.CollateralValue));
            sb.Append(string.Format("融资负债(包含交易费用)：{0} ", pField.CreditBuyDebt));
            sb.Append(string.Format("融资未成交负债：{0} ", pField.CreditBuyUntradeDebt));
            sb.Append(string.Format("融资未成交冻结保证金：{0} ", pField.CreditBuyFrozenMargin));
            sb.Append(string.Format("融资盈亏（未折算）：{0} ", pField.CreditBuyProfit));
            sb.Append(string.Format("融券卖出金额（按还券数量折算后）：{0} ", pField.CreditSellMoney));
            sb.Append(string.Format("融券卖出负债（融券市值）：{0} ", pField.CreditSellDebt));
            sb.Append(string.Format("融券卖出未成交负债：{0} ", pField.CreditSellUntradeDebt));
            sb.Append(string.Format("融券冻结保证金：{0} ", pField.CreditSellFrozenMargin));
            sb.Append(string.Format("融券盈亏（未折算）：{0} ", pField.CreditSellProfit));
            sb.Append(string.Format("利息/费用：{0} ", pField.InterestFee));
            sb.Append(string.Format("总资产：{0} ", pField.TotalAsset));
            sb.Append(string.Format("总负债：{0} ", pField.TotalDebt));
            sb.Append(string.Format("净资产：{0} ", pField.NetAsset));
            sb.Append(string.Format("融资占用保证金：{0} ", pField.CreditBuyMargin));
            sb.Append(string.Format("融券占用保证金：{0} ", pField.CreditSellMargin));
            sb.Append(string.Format("折算后融资盈亏：{0} ", pField.CreditConvertBuyProfit));
            sb.Append(string.Format("折算后融券盈亏：{0} ", pField.CreditConvertSellProfit));
            // The ratio is printed exactly as the record holds it, with no scaling or conversion
            // to a percentage.
            sb.Append(string.Format("预计维持担保比例(包括担保划入待交收)：{0} ", pField.PredictCollateralRatio));
            sb.Append(string.Format("流动总资产：{0} ", pField.TotalCirculateAsset));
            sb.Append(string.Format("剩余流动总资产：{0} ", pField.RemainCirculateAsset));
            sb.Append(string.Format("融资流动占用保证金：{0} ", pField.CreditBuyCirculateMargin));
            sb.Append(string.Format("融资流动冻结保证金：{0} ", pField.CreditBuyFrozenCirculateMargin));
            sb.Append(string.Format("融券流动占用保证金：{0} ", pField.CreditSellCirculateMargin));
            sb.Append(string.Format("融券流动冻结保证金：{0} ", pField.CreditSellFrozenCirculateMargin));
            // UpdateTime is concatenated as it is, so it keeps whatever text form the record
            // supplies.
            sb.Append("更新时间：" + pField.UpdateTime + " ");
            sb.Append("ServerID：" + pField.ServerID + " ");
            // Every fragment here ends with a space, so with source "Push" the entry begins
            // "CQC-Push " and ends with a trailing space after the ServerID value.
            TraceHelper.Default.Trade(string.Format("CQC-{0} {1}", source, sb.ToString()));
        }

        /// <summary>
        /// This is the Tora version of the credit snapshot, with the same fields in the same order
        /// as the CQC one, except that ServerID comes from the serverId parameter.
        /// </summary>
        public static void LogToraCreditInvestorRealTimeCreditInfo(string serverId, TSTP_CreditTraderApi.CTORATstpInvestorRealTimeCreditInfoField pField)
        {
            var sb = new System.Text.StringBuilder(650);
            sb.Append("投资者代码：" + pField.InvestorID + " ");
            sb.Append(string.Format("可用保证金：{0} ", pField.UsefulMargin));
            sb.Append(string.Format("上日结存：{0} ", pField.PreDeposit));
            sb.Append(string.Format("可用金额：{0} ", pField.UsefulMoney));
            sb.Append(string.Format("当日入金的总额：{0} ", pField.Deposit));
            sb.Append(string.Format("当日出金的总额：{0} ", pField.Withdraw));
            sb.Append(string.Format("证券市值（扣除担保品划出）：{0} ", pField.StockMarketValue));
            sb.Append(string.Format("冲抵保证金证券市值(证券市值融资买入市值)：{0} ", pField.CollateralValue));
            sb.Append(string.Format("融资负债(包含交易费用)：{0} ", pField.CreditBuyDebt));
            sb.Append(string.Format("融资未成交负债：{0} ", pField.CreditBuyUntradeDebt));
            sb.Append(string.Format("融资未成交冻结保证金：{0} ", pField.CreditBuyFrozenMargin));
            sb.Append(string.Format("融资盈亏（未折算）：{0} ", pField.CreditBuyProfit));
            sb.Append(string.Format("融券卖出金额（按还券数量折算后）：{0} ", pField.CreditSellMoney));
            sb.Append(string.Format("融券卖出负债（融券市值）：{0} ", pField.CreditSellDebt));
            sb.Append(string.Format("融券卖出未成交负债：{0} ", pField.CreditSellUntradeDebt));
            sb.Append(string.Format("融券冻结保证金：{0} ", pField.CreditSellFrozenMargin));
            sb.Append(string.Format("融券盈亏（未折算）：{0} ", pField.CreditSellProfit));
            sb.Append(string.Format("利息/费用：{0} ", pField.InterestFee));
            sb.Append(string.Format("总资产：{0} ", pField.TotalAsset));
            sb.Append(string.Format("总负债：{0} ", pField.TotalDebt));
            sb.Append(string.Format("净资产：{0} ", pField.NetAsset));
            sb.Append(string.Format("融资占用保证金：{0} ", pField.CreditBuyMargin));
            sb.Append(string.Format("融券占用保证金：{0} ", pField.CreditSellMargin));
            sb.Append(string.Format("折算后融资盈亏：{0} ", pField.CreditConvertBuyProfit));
            sb.Append(string.Format("折算后融券盈亏：{0} ", pField.CreditConvertSellProfit));
            sb.Append(string.Format("预计维持担保比例(包括担保划入待交收)：{0} ", pField.PredictCollateralRatio));
            sb.Append(string.Format("流动总资产：{0} ", pField.TotalCirculateAsset));
            sb.Append(string.Format("剩余流动总资产：{0} ", pField.RemainCirculateAsset));
            sb.Append(string.Format("融资流动占用保证金：{0} ", pField.CreditBuyCirculateMargin));
            sb.Append(string.Format("融资流动冻结保证金：{0} ", pField.CreditBuyFrozenCirculateMargin));
            sb.Append(string.Format("融券流动占用保证金：{0} ", pField.CreditSellCirculateMargin));
            sb.Append(string.Format("融券流动冻结保证金：{0} ", pField.CreditSellFrozenCirculateMargin));
            sb.Append("更新时间：" + pField.UpdateTime + " ");
            // Because the server id comes from the caller here, a null or empty serverId leaves
            // this label without a value.
            sb.Append("ServerID：" + serverId + " ");
            // Unlike the two Tora account methods, this one logs at Trade level, and its "Tora- "
            // prefix names no callback; with serverId "7" the entry ends "ServerID：7 ".
            TraceHelper.Default.Trade(string.Format("Tora- {0}", sb.ToString()));
        }
    }
}
