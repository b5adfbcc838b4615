using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    /// <summary>
    /// SecurityID comes first, followed by three one-byte chars. This record has no investor field.
    /// </summary>
    public struct CTORATstpQrySecurityCirculateAssetParamField
    {
        /// <summary>
        /// 证券代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31)]
        public string SecurityID;
        /// <summary>
        /// 交易所代码
        /// </summary>
        public char ExchangeID;
        /// <summary>
        /// 产品类型
        /// </summary>
        public char ProductID;
        /// <summary>
        /// 证券类型
        /// </summary>
        public char SecurityType;
    }
}
