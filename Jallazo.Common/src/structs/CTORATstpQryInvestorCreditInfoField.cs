/*
 * Single inline InvestorID buffer of 16 characters; any text past 15 characters is cut on
 * marshaling.
 */
using System.Runtime.InteropServices;
namespace Jallazo.Common.structs
{
    public struct CTORATstpQryInvestorCreditInfoField
    {
        /// <summary>
        /// 投资者代码
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string InvestorID;
    }
}
