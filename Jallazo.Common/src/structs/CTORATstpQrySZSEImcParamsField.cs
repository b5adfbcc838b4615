/*
 * Single market code held in one char, with no string buffers.
 */
namespace Jallazo.Common.structs
{
    public struct CTORATstpQrySZSEImcParamsField
    {
        /// <summary>
        /// 市场代码
        /// </summary>
        public char MarketID;
    }
}
