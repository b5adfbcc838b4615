/*
 * Single InvestorID buffer of 16 characters, so at most 15 characters plus the null terminator are
 * marshaled.
 */
using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    public struct CTORATstpQryInvestorCondOrderLimitParamField
    {
        /// <summary>
        /// 投资者代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
    }
}
