/*
 * Holds one market data record in public mutable fields, with no constructor logic, validation or
 * conversion.
 */
namespace Jallazo.Common.MetaData
{
    public class APPCQCVDEffectPriceMarketDataField
    {
        public char ExchangeID;
        public string SecurityID;
        public double LastPrice;
        public long TradeVol;
        public double TradeTurnover;
        public string UpdateTime;
        public int UpdateMillisec;
    }
}
