/*
 * Holds display rows for historical profit and loss per security, built from one of three source
 * records, together with a list envelope, a compact summary row and a row copied from a settlement
 * info record. Amounts are stored as doubles and exposed again as two-decimal strings on each
 * read, so 1234.5 shows "1234.50". The exchange is kept as a char that the text properties turn
 * into descriptions when read.
 */
using FTDC_TraderApi;
using Jallazo.Common.Utility;
using Jallazo.Common4;
using System.Collections.Generic;

namespace Jallazo.Common.MetaData
{
    public class AppLiShiProfitDataItem
    {
        /// <summary>
        /// Exchange as the enum's char value. The string exchangeId property is a separate value
        /// that none of the constructors fill.
        /// </summary>
        public char ExchangeChar;
        public string exchangeId { get; set; }
        public double marketValueBeg { get; set; }
        public double closeAmount { get; set; }
        public double totalProfit { get; set; }
        public long volumeEnd { get; set; }
        public string investorId { get; set; }
        public double marketValueEnd { get; set; }
        public string realEndDate { get; set; }
        public string securityId { get; set; }
        // 点击查看盈亏合约代码
        public string securityIdTx => securityId + "." + ((TTORATstpExchangeIDType)ExchangeChar).GetEnumFieldHTMLDescription();
        public double openAmount { get; set; }
        public long volumeBeg { get; set; }
        public string instrumentName { get; set; }

        // 期初市值
        public string MarketValueBeg => marketValueBeg.ToString("f2");
        // 卖出成本(卖出市值)
        public string CloseAmount => closeAmount.ToString("f2");
        // 参考盈亏
        public string TotalProfit => totalProfit.ToString("f2");
        // 期末市值(最新市值)
        public string MarketValueEnd => marketValueEnd.ToString("f2");
        // 买入成本(买入市值)
        public string OpenAmount => openAmount.ToString("f2");
        /// <summary>
        /// Cast and described on each read, so a row whose ExchangeChar was never set describes
        /// '\0'.
        /// </summary>
        public string ExchangeIDStr => ((TTORATstpExchangeIDType)ExchangeChar).GetEnumFieldDescription();

        public AppLiShiProfitDataItem()
        {
        }

        /// <summary>
        /// Maps a profit record whose exchange is a string code. Volumes, values and profit are
        /// copied one to one, with buy cost stored as openAmount and sell cost as closeAmount. Only
        /// "SSE", "SZSE" and "BSE" are recognised; any other code leaves ExchangeChar at '\0'.
        /// </summary>
        public AppLiShiProfitDataItem(NSightStockHisProfitItem field)
        {
            investorId = field.InvestorID;
            securityId = field.InstrumentID;
            instrumentName = field.InstrumentName;
            volumeBeg = field.VolumeBegin;
            volumeEnd = field.VolumeEnd;
            marketValueBeg = field.TotalValueBegin;
            marketValueEnd = field.TotalValueEnd;
            openAmount = field.BuyCost;
            closeAmount = field.SellCost;
            totalProfit = field.Profit;
            realEndDate = field.EndTradingDay;
            switch (field.ExchangeID)
            {
                case "SSE":
                    ExchangeChar = (char)TTORATstpExchangeIDType.TORA_TSTP_EXD_SSE;
                    break;
                case "SZSE":
                    ExchangeChar = (char)TTORATstpExchangeIDType.TORA_TSTP_EXD_SZSE;
                    break;
                case "BSE":
                    ExchangeChar = (char)TTORATstpExchangeIDType.TORA_TSTP_EXD_BSE;
                    break;
            }
        }


        /// <summary>
        /// The stock and credit history sources already carry the exchange as a char, so it is
        /// copied directly. Begin and end positions fill volumeBeg and volumeEnd, and
        /// instrumentName is not set.
        /// </summary>
        public AppLiShiProfitDataItem(AppCQCStockHistoryShareProfitData field)
        {
            marketValueBeg = field.MarketValueBeg;
            closeAmount = field.CloseAmount;
            totalProfit = field.TotalProfit;
            volumeEnd = field.EndPosition;
            investorId = field.InvestorID;
            marketValueEnd = field.MarketValueEnd;
            realEndDate = field.RealEndDate;
            securityId = field.SecurityID;
            openAmount = field.OpenAmount;
            volumeBeg = field.BegPosition;
            ExchangeChar = field.ExchangeID;
        }

        /// <summary>
        /// Same field-for-field mapping as the stock history constructor, applied to the credit
        /// account source.
        /// </summary>
        public AppLiShiProfitDataItem(AppCQCCreditHistoryShareProfitData field)
        {
            marketValueBeg = field.MarketValueBeg;
            closeAmount = field.CloseAmount;
            totalProfit = field.TotalProfit;
            volumeEnd = field.EndPosition;
            investorId = field.InvestorID;
            marketValueEnd = field.MarketValueEnd;
            realEndDate = field.RealEndDate;
            securityId = field.SecurityID;
            openAmount = field.OpenAmount;
            volumeBeg = field.BegPosition;
            ExchangeChar = field.ExchangeID;
        }
    }

    public class AppLiShiProfitData
    {
        public int code { get; set; }
        public string message { get; set; }
        public List<AppLiShiProfitDataItem> data { get; set; }
    }

    // 历史盈亏，历史买卖
    public class AppLiShiProfitDataUser
    {
        /// <summary>
        /// Summary row whose paired amounts are held as ready-made strings, while totalProfit stays
        /// numeric.
        /// </summary>
        public string instrumentName { get; set; }
        public string begEndAmount { get; set; }
        public string openCloseAmount { get; set; }
        public double totalProfit { get; set; }
    }

    // 结算数据
    public class AppFutureSettlementData
    {
        public string TradingDay { get; set; }
        public int SettlementID { get; set; }
        public string BrokerID { get; set; }
        public string InvestorID { get; set; }
        public int SequenceNo { get; set; }
        public string Content { get; set; }
        public string AccountID { get; set; }
        public string CurrencyID { get; set; }

        /// <summary>
        /// This is the only constructor, so a settlement row can only be created from a source
        /// record, and every field is copied unchanged.
        /// </summary>
        public AppFutureSettlementData(CThostFtdcSettlementInfoField pField)
        {
            TradingDay = pField.TradingDay;
            SettlementID = pField.SettlementID;
            BrokerID = pField.BrokerID;
            InvestorID = pField.InvestorID;
            SequenceNo = pField.SequenceNo;
            Content = pField.Content;
            AccountID = pField.AccountID;
            CurrencyID = pField.CurrencyID;
        }
    }
}
