namespace Jallazo.Common.structs
{
    /// <summary>
    /// Two one-byte chars, in from-then-to order.
    /// </summary>
    public struct CTORATstpQrySZSEImcExchangeRateField
    {
        /// <summary>
        /// 原货币
        /// </summary>
        public char FromCurrency;
        /// <summary>
        /// 目标货币
        /// </summary>
        public char ToCurrency;
    }
}
