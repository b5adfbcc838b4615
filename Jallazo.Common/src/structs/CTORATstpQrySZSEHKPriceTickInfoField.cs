/*
 * Single price-tick ID held in one char, with no string buffer.
 */
namespace Jallazo.Common.structs
{
    public struct CTORATstpQrySZSEHKPriceTickInfoField
    {
        /// <summary>
        /// 最小报价单位编号
        /// </summary>
        public char PriceTickID;
    }
}
