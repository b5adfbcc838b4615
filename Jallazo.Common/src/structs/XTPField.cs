/*
 * Two fixed-layout structs hold per-instrument data: dcS02Instrument pairs an instrument ID with
 * an ETF file record, its last price and two IOPV values, and dcS03Instrument pairs one with near
 * and far future IDs and their last prices.
 */
using System.Runtime.InteropServices;
using Jallazo.Common.Utility;
using Newtonsoft.Json;

namespace Jallazo.Common.structs
{
    public struct dcS02Instrument
    {
        /// <summary>
        /// Marshalled as an inline 32-character buffer, so an ID longer than 31 characters is cut
        /// to leave room for the terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sInstrumentID;         // 合约ID

        public CTORATstpETFFileField etf;
        public double dETFLastPrice;
        public double dCreationIOPV;         // T-1开始的计算IOPV
        public double dRedemptionIOPV;       // T-1开始的计算IOPV
    }

    public struct dcS03Instrument
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sInstrumentID;         // 合约ID

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sNearFutureID;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sFarFutureID;

        public double dNearFutureLastPrice;
        public double dFarFutureLastPrice;
    }
}
