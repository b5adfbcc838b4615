using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    /// <summary>
    /// A one-byte ProductID follows the 31-byte SecurityID buffer, which holds up to 30 characters.
    /// </summary>
    public struct CTORATstpQrySecurityField
    {
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID;
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        /// <summary>
        /// 产品类型
        /// </summary>
        public char ProductID;
    }
}
