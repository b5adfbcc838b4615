namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// TORA 报单/证券字段的字符取值
    /// </summary>
    public static class TradingFuturesGlobalType
    {
        public const char CHAR_TTORATstpOrderPriceTypeType_LimitPrice = '2';
        public const char CHAR_TTORATstpDirectionType_Buy = '0';
        /// <summary>不计入的品种 (ProductId), 同 StockOrderPresenter 另一版本所排除的 '6' 与 'c'</summary>
        public const char CHAR_TTORATstpProductIDType_LOF = '6';
        public const char CHAR_TTORATstpProductIDType_ETF = 'c';
    }
}
