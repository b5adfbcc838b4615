/*
 * Uses the same two keys as the position query, for the futures trading account, with 11- and
 * 13-byte buffers capping them at 10 and 12 characters.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 期货资金账户查询 (StructBuilder 填经纪商与投资者)。
    /// </summary>
    public struct CThostFtdcQryTradingAccountField
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 11)]
        public string BrokerID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 13)]
        public string InvestorID;
    }
}
