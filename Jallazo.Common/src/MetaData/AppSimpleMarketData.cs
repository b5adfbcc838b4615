/*
 * Pairs a security code with a one-character exchange code for a market-data subscription; the
 * constructor sets both, and both stay settable afterwards.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// 订阅行情用的一只证券: 代码与交易所
    /// </summary>
    public class AppSimpleMarketData
    {
        public AppSimpleMarketData(string securityId, char exchangeId)
        {
            SecurityId = securityId;
            ExchangeId = exchangeId;
        }

        public string SecurityId { get; set; }

        public char ExchangeId { get; set; }
    }
}
