/*
 * Stores one watch-list entry and splits its code at the first dot into a bare code and an
 * exchange suffix. GetIsStock then tests that suffix.
 */
namespace Jallazo.Common.MetaData
{
    /// <summary>用户自选证券 (服务端自选股接口的一项); instrumentId 为网页代码: 股票 "600000.SH", 期货合约不带后缀</summary>
    public class JallazoApiUdSecurityData
    {
        public int userId { get; set; }
        public string instrumentId { get; set; }

        /// <summary>去掉交易所后缀的代码</summary>
        public string GetNetInstrumentId()
        {
            if (string.IsNullOrEmpty(instrumentId)) return instrumentId;
            // Cuts at the first dot: "600000.SH" gives "600000", and a code without a dot comes
            // back whole. Null or empty input is returned unchanged.
            int dot = instrumentId.IndexOf('.');
            return dot < 0 ? instrumentId : instrumentId.Substring(0, dot);
        }

        /// <summary>交易所后缀 (SH / SZ / BJ); 没有后缀时为空串</summary>
        public string GetExchangeId()
        {
            if (string.IsNullOrEmpty(instrumentId)) return string.Empty;
            int dot = instrumentId.IndexOf('.');
            return dot < 0 ? string.Empty : instrumentId.Substring(dot + 1);
        }

        /// <summary>带沪深北后缀的是股票, 其余是期货合约</summary>
        public bool GetIsStock()
        {
            string exch = GetExchangeId();
            // The match is exact and case-sensitive, so "600000.sh" and codes without a suffix
            // both count as non-stock.
            return exch == "SH" || exch == "SZ" || exch == "BJ";
        }
    }
}
