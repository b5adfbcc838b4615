using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// 查询投资者字段
    public struct CTORATstpSPQryInvestorField
    {
        /// 投资者代码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;//[13];
    };
}
