using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 信用额度(资金类)信息
    /// </summary>
    public struct CTORATstpCreditFundQuotaField
    {
        /// <summary>
        /// 资金类额度ID
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 17)]
        public string FundQuotaID;
        /// <summary>
        /// 信用额度类型
        /// </summary>

        public char CreditQuotaType;
        /// <summary>
        /// 总资金额度
        /// </summary>

        public double TotalAmount;
        /// <summary>
        /// 消耗资金额度
        /// </summary>

        public double ConsumeAmount;
        /// <summary>
        /// 冻结资金额度
        /// </summary>

        public double FrozenAmount;
    }
}
