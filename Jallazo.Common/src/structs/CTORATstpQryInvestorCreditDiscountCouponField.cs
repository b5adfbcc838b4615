/*
 * Record of a 16-character InvestorID buffer followed by an int coupon number, marshaled in that
 * order.
 */
using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    public struct CTORATstpQryInvestorCreditDiscountCouponField
    {
        /// <summary>
        /// 投资者代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
        /// <summary>
        /// 折扣券编号
        /// </summary>
        public int DiscountCouponID;
    }
}
