/*
 * Single exchange code held in one char, with no string buffers to size.
 */
namespace Jallazo.Common.structs
{
    public struct CTORATstpQryExchangeField
    {
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID;
    }
}
