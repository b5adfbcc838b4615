/*
 * Holds one row of real-time profit figures for a credit-account security: position, close, total
 * and trade profit, fee, buy and sell volumes with average prices, and yesterday's position. All
 * values are set from outside; the class only adds read-only text forms of the security code and
 * of three profit figures.
 */
using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.Common.MetaData
{
    public class AppCreditRealTimeProfitData
    {
        public string InvestorId { get; set; }
        public char ExchangeID { get; set; }
        public string ShareholderId { get; set; }
        public string SecurityId { get; set; }
        /// <summary>
        /// Joins the code and an exchange description, e.g. SecurityId "000001" gives "000001."
        /// followed by whatever GetEnumFieldHTMLDescription returns for ExchangeID cast from char
        /// to TTORATstpExchangeIDType.
        /// </summary>
        public string SecurityIdTx
        {
            get
            {
                return SecurityId + "." + ((TTORATstpExchangeIDType)ExchangeID).GetEnumFieldHTMLDescription();
            }
        }
        public string SecurityName { get; set; }
        public string ExchangeChn { get; set; }
        public string TradingDay { get; set; }
        public int PostionVolume { get; set; } = 0;
        public double PositionProfit { get; set; } = 0.0;
        /// <summary>
        /// Each Str property formats with two decimals in the current culture, e.g. 1.5 gives
        /// "1.50" and -3 gives "-3.00".
        /// </summary>
        public string PositionProfitStr
        {
            get
            {
                return PositionProfit.ToString("f2");
            }
        }
        public int CloseVolume { get; set; } = 0;
        public double CloseProfit { get; set; } = 0.0;
        public string CloseProfitStr
        {
            get
            {
                return CloseProfit.ToString("f2");
            }
        }
        public double TotalProfit { get; set; } = 0.0;
        public string TotalProfitStr
        {
            get
            {
                return TotalProfit.ToString("f2");
            }
        }
        public string ServerId { get; set; }

        public double Fee { get; set; } = 0.0;
        public double ActualProfit { get; set; } = 0.0;

        public int BuyVolume { get; set; } = 0;
        public double BuyAvgPrice { get; set; } = 0.0;

        public int SellVolume { get; set; } = 0;
        public double SellAvgPrice { get; set; } = 0.0;

        public int YdPosition { get; set; } = 0;

        public double TradeProfit { get; set; } = 0.0;
    }
}
