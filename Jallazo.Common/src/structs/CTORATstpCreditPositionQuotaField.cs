using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 信用额度类持仓额度信息
    /// </summary>
    public struct CTORATstpCreditPositionQuotaField
    {
        /// <summary>
        /// 持仓额度ID
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string PositionQuotaID;
        /// <summary>
        /// 信用额度类型
        /// </summary>

        public char CreditQuotaType;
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
        /// 总持仓额度
        /// </summary>

        public int TotalVolume;
        /// <summary>
        /// 消耗持仓额度
        /// </summary>

        public int ConsumeVolume;
        /// <summary>
        /// 冻结持仓额度
        /// </summary>

        public int FrozenVolume;
    }
}
