using Jallazo.Common.Utility;
using Jallazo.Common4;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 柜台品种 (AppTradeUtils 的换算参数)
    /// </summary>
    public enum ApiTradeSuantype
    {
        Stock,
    }

    /// <summary>
    /// 交易所代码换算
    /// </summary>
    public static class AppTradeUtils
    {
        /// <summary>
        /// 交易所英文代码 (SSE/SZSE/BSE) 换成 TORA 交易所字符 ('1'/'2'/'4'); 不认识的代码为 '\0'
        /// </summary>
        public static char ExchangeID2ApiToraExchangeID(ApiTradeSuantype suanType, string exchangeID)
        {
            return (char)exchangeID.GetEnumByDescription<TTORATstpExchangeIDType>();
        }
    }
}
