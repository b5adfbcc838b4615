namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 信用篮子导入用的字符取值: 融资买入方向, 算法价格类型 (同 S05OrderPriceType)
    /// </summary>
    public static class MTPCreditConst
    {
        /// <summary>融资买入</summary>
        public const char CREDIT_BUY = 'i';
        /// <summary>最优五档转限价</summary>
        public const char TWAP_TYPE_ReturnLimitPrice = 'd';
        /// <summary>本方最优</summary>
        public const char TWAP_TYPE_OppBest = 'f';
        /// <summary>对手方最优</summary>
        public const char TWAP_TYPE_SelfBest = 'e';
        /// <summary>最新价</summary>
        public const char TWAP_TYPE_Recent = 'b';
    }
}
