using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 融资券息票(标的券折算率)信息
    /// </summary>
    public struct CTORATstpCreditDiscountCouponInfoField
    {
        /// <summary>
        /// 融资券息票ID
        /// </summary>

        public int DiscountCouponID;
        /// <summary>
        /// 融资券息票名称
        /// </summary>

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 61)]
        public string DiscountName;
        /// <summary>
        /// 折算率系数
        /// </summary>

        public double Factor;
        /// <summary>
        /// 生效日期，格式：YYYYMMDD
        /// </summary>

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string StartDate;
        /// <summary>
        /// 截止日期，格式：YYYYMMDD
        /// </summary>

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 9)]
        public string EndDate;
    }
}
