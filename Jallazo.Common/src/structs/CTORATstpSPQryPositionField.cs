/*
 * Options position query holding only an investor ID, at most 12 characters in 13 bytes, narrower
 * than the spot records' 16.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 期权持仓查询。
    /// </summary>
    public struct CTORATstpSPQryPositionField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;
    }
}
