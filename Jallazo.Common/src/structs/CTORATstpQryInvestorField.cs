/*
 * Single InvestorID field, marshaled inline as 16 characters, so at most 15 characters fit.
 */
using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    public struct CTORATstpQryInvestorField
    {
        /// <summary>
        /// 投资者代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
    }
}
