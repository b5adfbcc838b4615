/*
 * Holds an ETF instrument's exchange code, its related security codes, market ratios and IOPVs in
 * a packed 136-byte record.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// The instrument ID takes 32 bytes and each ETF code takes 31. With the one-byte exchange
    /// code, the five doubles start at offset 95 and the status byte comes last at 135.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Ansi)]
    public struct S02Instrument
    {
        // 合约代码.

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32/*TThostFtdcInstrumentIDType*/)]
        public string szInstrumentID;

        // 交易所代码.

        public char iExchangeID;

        // ETF申赎证券代码.

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31/*TThostFtdcAccountIDType*/)]
        public string szETFSecurityID;

        // ETF现金替代证券代码.

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 31/*TThostFtdcAccountIDType*/)]
        public string szETFCreRedSecurityID;

        // 一级市场总比例.

        public double dPrimaryMarketTotal;

        // 二级市场申购总比例.

        public double dSecondaryMarketCreationTotal;

        // 二级市场赎回总比例.

        public double dSecondaryMarketRedemptionTotal;

        // 申购IOPV.

        public double dCreationIOPV;

        // 赎回IOPV.

        public double dRedemptionIOPV;

        // 状态.

        public char iStatus;
    }
}
