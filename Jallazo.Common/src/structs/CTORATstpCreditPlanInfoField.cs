using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 信用额度分配计划信息
    /// </summary>
    public struct CTORATstpCreditPlanInfoField
    {
        /// <summary>
        /// 计划类型
        /// </summary>

        public char PlanType;
        /// <summary>
        /// [v3.0.0.10]计划备注
        /// </summary>

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1025)]
        public string PlanRemark;
    }
}
