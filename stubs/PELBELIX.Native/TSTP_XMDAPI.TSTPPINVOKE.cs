// Stand-in for the native library behind the TSTP_XMDAPI proxies (the TORA market-data API), which cannot be had: each entry
// point the proxies call hands on to PELBELIX.Native.NativeHeap. Generated from the proxies' call sites.
using System;
using System.Runtime.InteropServices;
using N = PELBELIX.Native.NativeHeap;

namespace TSTP_XMDAPI
{
    internal class TSTPPINVOKE
    {
        public class SWIGPendingException
        {
            /// <summary>
            /// Pending is fixed at false and Retrieve returns null, so a proxy's check after each
            /// call never throws. In SWIG-generated code, these report and hand over an exception
            /// that native code set for the current thread.
            /// </summary>
            public static bool Pending => false;
            public static Exception Retrieve() => null;
        }

        public static char CHAR_NULL_VAL_get() => N.Const<char>("CHAR_NULL_VAL");
        /// <summary>
        /// Each field accessor here passes NativeHeap only the struct's handle (and, on set, the
        /// value) and names no field. The native library reads or writes the named member of the C
        /// struct behind the handle.
        /// </summary>
        public static char CTORATstpIOPVField_ExchangeID_get(HandleRef a0) => N.Get<char>(a0);
        public static void CTORATstpIOPVField_ExchangeID_set(HandleRef a0, char a1) => N.Set(a0, a1);
        public static double CTORATstpIOPVField_IOPV_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpIOPVField_IOPV_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static string CTORATstpIOPVField_SecurityID_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpIOPVField_SecurityID_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_AskPrice1_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_AskPrice1_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_AskPrice2_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_AskPrice2_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_AskPrice3_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_AskPrice3_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_AskPrice4_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_AskPrice4_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_AskPrice5_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_AskPrice5_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static long CTORATstpMarketDataField_AskVolume1_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpMarketDataField_AskVolume1_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpMarketDataField_AskVolume2_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpMarketDataField_AskVolume2_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpMarketDataField_AskVolume3_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpMarketDataField_AskVolume3_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpMarketDataField_AskVolume4_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpMarketDataField_AskVolume4_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpMarketDataField_AskVolume5_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpMarketDataField_AskVolume5_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_BidPrice1_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_BidPrice1_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_BidPrice2_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_BidPrice2_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_BidPrice3_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_BidPrice3_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_BidPrice4_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_BidPrice4_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_BidPrice5_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_BidPrice5_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static long CTORATstpMarketDataField_BidVolume1_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpMarketDataField_BidVolume1_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpMarketDataField_BidVolume2_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpMarketDataField_BidVolume2_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpMarketDataField_BidVolume3_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpMarketDataField_BidVolume3_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpMarketDataField_BidVolume4_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpMarketDataField_BidVolume4_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpMarketDataField_BidVolume5_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpMarketDataField_BidVolume5_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_ClosePrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_ClosePrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static long CTORATstpMarketDataField_ETFPurVolume_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpMarketDataField_ETFPurVolume_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpMarketDataField_ETFRedVolume_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpMarketDataField_ETFRedVolume_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static char CTORATstpMarketDataField_ExchangeID_get(HandleRef a0) => N.Get<char>(a0);
        public static void CTORATstpMarketDataField_ExchangeID_set(HandleRef a0, char a1) => N.Set(a0, a1);
        public static int CTORATstpMarketDataField_HWLevel_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpMarketDataField_HWLevel_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_HighestPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_HighestPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_IOPV_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_IOPV_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static long CTORATstpMarketDataField_LastBidVolume_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpMarketDataField_LastBidVolume_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpMarketDataField_LastOfferVolume_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpMarketDataField_LastOfferVolume_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_LastPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_LastPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_LowerLimitPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_LowerLimitPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_LowestPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_LowestPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static char CTORATstpMarketDataField_MDSecurityStat_get(HandleRef a0) => N.Get<char>(a0);
        public static void CTORATstpMarketDataField_MDSecurityStat_set(HandleRef a0, char a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_OpenInterest_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_OpenInterest_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_OpenPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_OpenPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_PERatio1_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_PERatio1_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_PERatio2_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_PERatio2_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_PreCloseIOPV_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_PreCloseIOPV_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_PreClosePrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_PreClosePrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_PriceUpDown1_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_PriceUpDown1_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_PriceUpDown2_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_PriceUpDown2_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static string CTORATstpMarketDataField_SecurityID_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpMarketDataField_SecurityID_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpMarketDataField_SecurityName_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpMarketDataField_SecurityName_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_SettlementPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_SettlementPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_Top5AskWtdAvgPx_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_Top5AskWtdAvgPx_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_Top5BidWtdAvgPx_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_Top5BidWtdAvgPx_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static long CTORATstpMarketDataField_TradingCount_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpMarketDataField_TradingCount_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static string CTORATstpMarketDataField_TradingDay_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpMarketDataField_TradingDay_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_Turnover_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_Turnover_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static int CTORATstpMarketDataField_UpdateMillisec_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpMarketDataField_UpdateMillisec_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static string CTORATstpMarketDataField_UpdateTime_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpMarketDataField_UpdateTime_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static double CTORATstpMarketDataField_UpperLimitPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpMarketDataField_UpperLimitPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static int CTORATstpMarketDataField_Volume_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpMarketDataField_Volume_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static long CTORATstpPHMarketDataField_AskVolume_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpPHMarketDataField_AskVolume_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpPHMarketDataField_BidVolume_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpPHMarketDataField_BidVolume_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static double CTORATstpPHMarketDataField_ClosePrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpPHMarketDataField_ClosePrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static char CTORATstpPHMarketDataField_ExchangeID_get(HandleRef a0) => N.Get<char>(a0);
        public static void CTORATstpPHMarketDataField_ExchangeID_set(HandleRef a0, char a1) => N.Set(a0, a1);
        public static int CTORATstpPHMarketDataField_HWLevel_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpPHMarketDataField_HWLevel_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static double CTORATstpPHMarketDataField_LowerLimitPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpPHMarketDataField_LowerLimitPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static char CTORATstpPHMarketDataField_MDSecurityStat_get(HandleRef a0) => N.Get<char>(a0);
        public static void CTORATstpPHMarketDataField_MDSecurityStat_set(HandleRef a0, char a1) => N.Set(a0, a1);
        public static string CTORATstpPHMarketDataField_SecurityID_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpPHMarketDataField_SecurityID_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpPHMarketDataField_SecurityName_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpPHMarketDataField_SecurityName_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpPHMarketDataField_TradingDay_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpPHMarketDataField_TradingDay_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static double CTORATstpPHMarketDataField_Turnover_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpPHMarketDataField_Turnover_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static int CTORATstpPHMarketDataField_UpdateMillisec_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpPHMarketDataField_UpdateMillisec_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static string CTORATstpPHMarketDataField_UpdateTime_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpPHMarketDataField_UpdateTime_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static double CTORATstpPHMarketDataField_UpperLimitPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpPHMarketDataField_UpperLimitPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static int CTORATstpPHMarketDataField_Volume_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpPHMarketDataField_Volume_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_AskCount10_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_AskCount10_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_AskCount1_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_AskCount1_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_AskCount2_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_AskCount2_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_AskCount3_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_AskCount3_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_AskCount4_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_AskCount4_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_AskCount5_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_AskCount5_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_AskCount6_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_AskCount6_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_AskCount7_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_AskCount7_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_AskCount8_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_AskCount8_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_AskCount9_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_AskCount9_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_AskPrice10_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_AskPrice10_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_AskPrice1_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_AskPrice1_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_AskPrice2_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_AskPrice2_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_AskPrice3_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_AskPrice3_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_AskPrice4_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_AskPrice4_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_AskPrice5_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_AskPrice5_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_AskPrice6_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_AskPrice6_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_AskPrice7_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_AskPrice7_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_AskPrice8_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_AskPrice8_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_AskPrice9_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_AskPrice9_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_AskVolume10_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_AskVolume10_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_AskVolume1_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_AskVolume1_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_AskVolume2_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_AskVolume2_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_AskVolume3_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_AskVolume3_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_AskVolume4_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_AskVolume4_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_AskVolume5_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_AskVolume5_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_AskVolume6_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_AskVolume6_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_AskVolume7_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_AskVolume7_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_AskVolume8_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_AskVolume8_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_AskVolume9_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_AskVolume9_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_BidCount10_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_BidCount10_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_BidCount1_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_BidCount1_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_BidCount2_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_BidCount2_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_BidCount3_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_BidCount3_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_BidCount4_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_BidCount4_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_BidCount5_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_BidCount5_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_BidCount6_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_BidCount6_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_BidCount7_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_BidCount7_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_BidCount8_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_BidCount8_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_BidCount9_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_BidCount9_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_BidPrice10_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_BidPrice10_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_BidPrice1_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_BidPrice1_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_BidPrice2_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_BidPrice2_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_BidPrice3_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_BidPrice3_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_BidPrice4_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_BidPrice4_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_BidPrice5_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_BidPrice5_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_BidPrice6_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_BidPrice6_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_BidPrice7_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_BidPrice7_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_BidPrice8_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_BidPrice8_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_BidPrice9_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_BidPrice9_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_BidVolume10_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_BidVolume10_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_BidVolume1_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_BidVolume1_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_BidVolume2_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_BidVolume2_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_BidVolume3_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_BidVolume3_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_BidVolume4_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_BidVolume4_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_BidVolume5_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_BidVolume5_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_BidVolume6_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_BidVolume6_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_BidVolume7_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_BidVolume7_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_BidVolume8_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_BidVolume8_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_BidVolume9_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_BidVolume9_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_ClosePrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_ClosePrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static int CTORATstpRapidMarketDataField_DataTimeStamp_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRapidMarketDataField_DataTimeStamp_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static char CTORATstpRapidMarketDataField_ExchangeID_get(HandleRef a0) => N.Get<char>(a0);
        public static void CTORATstpRapidMarketDataField_ExchangeID_set(HandleRef a0, char a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_HighestPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_HighestPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_IOPV_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_IOPV_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_InnerSell_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_InnerSell_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_LastPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_LastPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_LowerLimitPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_LowerLimitPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_LowestPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_LowestPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static char CTORATstpRapidMarketDataField_MDSecurityStat_get(HandleRef a0) => N.Get<char>(a0);
        public static void CTORATstpRapidMarketDataField_MDSecurityStat_set(HandleRef a0, char a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_NumTrades_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_NumTrades_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_OpenPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_OpenPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_OuterBuy_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_OuterBuy_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_PreClosePrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_PreClosePrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static string CTORATstpRapidMarketDataField_SecurityID_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpRapidMarketDataField_SecurityID_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_TotalValueTrade_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_TotalValueTrade_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static long CTORATstpRapidMarketDataField_TotalVolumeTrade_get(HandleRef a0) => N.Get<long>(a0);
        public static void CTORATstpRapidMarketDataField_TotalVolumeTrade_set(HandleRef a0, long a1) => N.Set(a0, a1);
        public static double CTORATstpRapidMarketDataField_UpperLimitPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpRapidMarketDataField_UpperLimitPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static char CTORATstpReqUserLoginField_AuthMode_get(HandleRef a0) => N.Get<char>(a0);
        public static void CTORATstpReqUserLoginField_AuthMode_set(HandleRef a0, char a1) => N.Set(a0, a1);
        public static string CTORATstpReqUserLoginField_CertSerial_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpReqUserLoginField_CertSerial_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpReqUserLoginField_DepartmentID_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpReqUserLoginField_DepartmentID_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpReqUserLoginField_DeviceID_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpReqUserLoginField_DeviceID_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static char CTORATstpReqUserLoginField_DeviceType_get(HandleRef a0) => N.Get<char>(a0);
        public static void CTORATstpReqUserLoginField_DeviceType_set(HandleRef a0, char a1) => N.Set(a0, a1);
        public static string CTORATstpReqUserLoginField_DynamicPassword_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpReqUserLoginField_DynamicPassword_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpReqUserLoginField_InnerIPAddress_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpReqUserLoginField_InnerIPAddress_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpReqUserLoginField_InterfaceProductInfo_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpReqUserLoginField_InterfaceProductInfo_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static char CTORATstpReqUserLoginField_Lang_get(HandleRef a0) => N.Get<char>(a0);
        public static void CTORATstpReqUserLoginField_Lang_set(HandleRef a0, char a1) => N.Set(a0, a1);
        public static char CTORATstpReqUserLoginField_LogInAccountType_get(HandleRef a0) => N.Get<char>(a0);
        public static void CTORATstpReqUserLoginField_LogInAccountType_set(HandleRef a0, char a1) => N.Set(a0, a1);
        public static string CTORATstpReqUserLoginField_LogInAccount_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpReqUserLoginField_LogInAccount_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpReqUserLoginField_MacAddress_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpReqUserLoginField_MacAddress_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpReqUserLoginField_OuterIPAddress_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpReqUserLoginField_OuterIPAddress_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpReqUserLoginField_Password_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpReqUserLoginField_Password_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpReqUserLoginField_TerminalInfo_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpReqUserLoginField_TerminalInfo_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpReqUserLoginField_UserProductInfo_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpReqUserLoginField_UserProductInfo_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static int CTORATstpRspInfoField_ErrorID_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRspInfoField_ErrorID_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static string CTORATstpRspInfoField_ErrorMsg_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpRspInfoField_ErrorMsg_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpRspUserLoginField_CertSerial_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpRspUserLoginField_CertSerial_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpRspUserLoginField_DepartmentID_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpRspUserLoginField_DepartmentID_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static int CTORATstpRspUserLoginField_FrontID_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRspUserLoginField_FrontID_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static string CTORATstpRspUserLoginField_InnerIPAddress_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpRspUserLoginField_InnerIPAddress_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static char CTORATstpRspUserLoginField_LogInAccountType_get(HandleRef a0) => N.Get<char>(a0);
        public static void CTORATstpRspUserLoginField_LogInAccountType_set(HandleRef a0, char a1) => N.Set(a0, a1);
        public static string CTORATstpRspUserLoginField_LogInAccount_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpRspUserLoginField_LogInAccount_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpRspUserLoginField_LoginTime_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpRspUserLoginField_LoginTime_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpRspUserLoginField_MacAddress_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpRspUserLoginField_MacAddress_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static int CTORATstpRspUserLoginField_MaxOrderRef_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRspUserLoginField_MaxOrderRef_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRspUserLoginField_NeedUpdatePassword_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRspUserLoginField_NeedUpdatePassword_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRspUserLoginField_OrderActionCommFlux_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRspUserLoginField_OrderActionCommFlux_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRspUserLoginField_OrderInsertCommFlux_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRspUserLoginField_OrderInsertCommFlux_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static string CTORATstpRspUserLoginField_OuterIPAddress_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpRspUserLoginField_OuterIPAddress_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpRspUserLoginField_PasswordExpiryDate_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpRspUserLoginField_PasswordExpiryDate_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static int CTORATstpRspUserLoginField_PrivateFlowCount_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRspUserLoginField_PrivateFlowCount_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRspUserLoginField_PublicFlowCount_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRspUserLoginField_PublicFlowCount_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpRspUserLoginField_SessionID_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpRspUserLoginField_SessionID_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static string CTORATstpRspUserLoginField_SystemName_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpRspUserLoginField_SystemName_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpRspUserLoginField_TradingDay_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpRspUserLoginField_TradingDay_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpRspUserLoginField_UserID_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpRspUserLoginField_UserID_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpRspUserLoginField_UserName_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpRspUserLoginField_UserName_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static char CTORATstpRspUserLoginField_UserType_get(HandleRef a0) => N.Get<char>(a0);
        public static void CTORATstpRspUserLoginField_UserType_set(HandleRef a0, char a1) => N.Set(a0, a1);
        public static char CTORATstpSecurityStatusField_ExchangeID_get(HandleRef a0) => N.Get<char>(a0);
        public static void CTORATstpSecurityStatusField_ExchangeID_set(HandleRef a0, char a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsBreak_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsBreak_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsCircuitBreak_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsCircuitBreak_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsLimitBuy_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsLimitBuy_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsLimitCover_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsLimitCover_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsLimitMarketMaker_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsLimitMarketMaker_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsLimitSell_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsLimitSell_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsLongSuspend_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsLongSuspend_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsSupportExercise_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsSupportExercise_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsSupportMarginBuy_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsSupportMarginBuy_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsSupportMerge_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsSupportMerge_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsSupportOddLotBuy_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsSupportOddLotBuy_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsSupportOddLotSell_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsSupportOddLotSell_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsSupportPleadgeIn_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsSupportPleadgeIn_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsSupportPleadgeOut_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsSupportPleadgeOut_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsSupportPur_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsSupportPur_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsSupportRed_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsSupportRed_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsSupportRoundLotBuy_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsSupportRoundLotBuy_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsSupportRoundLotSell_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsSupportRoundLotSell_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsSupportShortSell_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsSupportShortSell_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsSupportSplit_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsSupportSplit_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static int CTORATstpSecurityStatusField_IsSuspend_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSecurityStatusField_IsSuspend_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static string CTORATstpSecurityStatusField_SecurityID_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpSecurityStatusField_SecurityID_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static double CTORATstpSimplifyMarketDataField_AskPrice1_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpSimplifyMarketDataField_AskPrice1_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpSimplifyMarketDataField_BidPrice1_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpSimplifyMarketDataField_BidPrice1_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpSimplifyMarketDataField_ClosePrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpSimplifyMarketDataField_ClosePrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static char CTORATstpSimplifyMarketDataField_ExchangeID_get(HandleRef a0) => N.Get<char>(a0);
        public static void CTORATstpSimplifyMarketDataField_ExchangeID_set(HandleRef a0, char a1) => N.Set(a0, a1);
        public static double CTORATstpSimplifyMarketDataField_HighestPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpSimplifyMarketDataField_HighestPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpSimplifyMarketDataField_LastPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpSimplifyMarketDataField_LastPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpSimplifyMarketDataField_LowerLimitPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpSimplifyMarketDataField_LowerLimitPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpSimplifyMarketDataField_LowestPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpSimplifyMarketDataField_LowestPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static double CTORATstpSimplifyMarketDataField_PreClosePrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpSimplifyMarketDataField_PreClosePrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static string CTORATstpSimplifyMarketDataField_SecurityID_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpSimplifyMarketDataField_SecurityID_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpSimplifyMarketDataField_SecurityName_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpSimplifyMarketDataField_SecurityName_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static double CTORATstpSimplifyMarketDataField_SettlementPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpSimplifyMarketDataField_SettlementPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static string CTORATstpSimplifyMarketDataField_UpdateTime_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpSimplifyMarketDataField_UpdateTime_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static double CTORATstpSimplifyMarketDataField_UpperLimitPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpSimplifyMarketDataField_UpperLimitPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static char CTORATstpSpecialMarketDataField_ExchangeID_get(HandleRef a0) => N.Get<char>(a0);
        public static void CTORATstpSpecialMarketDataField_ExchangeID_set(HandleRef a0, char a1) => N.Set(a0, a1);
        public static int CTORATstpSpecialMarketDataField_MovingAvgPriceSamplingNum_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSpecialMarketDataField_MovingAvgPriceSamplingNum_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static double CTORATstpSpecialMarketDataField_MovingAvgPrice_get(HandleRef a0) => N.Get<double>(a0);
        public static void CTORATstpSpecialMarketDataField_MovingAvgPrice_set(HandleRef a0, double a1) => N.Set(a0, a1);
        public static string CTORATstpSpecialMarketDataField_SecurityID_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpSpecialMarketDataField_SecurityID_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpSpecialMarketDataField_SecurityName_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpSpecialMarketDataField_SecurityName_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpSpecialMarketDataField_TradingDay_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpSpecialMarketDataField_TradingDay_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static int CTORATstpSpecialMarketDataField_UpdateMillisec_get(HandleRef a0) => N.Get<int>(a0);
        public static void CTORATstpSpecialMarketDataField_UpdateMillisec_set(HandleRef a0, int a1) => N.Set(a0, a1);
        public static string CTORATstpSpecialMarketDataField_UpdateTime_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpSpecialMarketDataField_UpdateTime_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static char CTORATstpSpecificMarketField_MarketID_get(HandleRef a0) => N.Get<char>(a0);
        public static void CTORATstpSpecificMarketField_MarketID_set(HandleRef a0, char a1) => N.Set(a0, a1);
        public static char CTORATstpSpecificSecurityField_ExchangeID_get(HandleRef a0) => N.Get<char>(a0);
        public static void CTORATstpSpecificSecurityField_ExchangeID_set(HandleRef a0, char a1) => N.Set(a0, a1);
        public static string CTORATstpSpecificSecurityField_SecurityID_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpSpecificSecurityField_SecurityID_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static string CTORATstpUserLogoutField_UserID_get(HandleRef a0) => N.Get<string>(a0);
        public static void CTORATstpUserLogoutField_UserID_set(HandleRef a0, string a1) => N.Set(a0, a1);
        public static IntPtr CTORATstpXMdApi_CreateTstpXMdApi__SWIG_0(char a0, char a1) => N.Create("CTORATstpXMdApi", a0, a1);
        public static IntPtr CTORATstpXMdApi_CreateTstpXMdApi__SWIG_1(char a0) => N.Create("CTORATstpXMdApi", a0);
        public static IntPtr CTORATstpXMdApi_CreateTstpXMdApi__SWIG_2() => N.Create("CTORATstpXMdApi");
        public static string CTORATstpXMdApi_GetApiVersion() => N.Call<string>(default(HandleRef), "CTORATstpXMdApi_GetApiVersion");
        public static void CTORATstpXMdApi_Init__SWIG_0(HandleRef a0, string a1) => N.Call(a0, "CTORATstpXMdApi_Init__SWIG_0", a1);
        public static void CTORATstpXMdApi_Init__SWIG_1(HandleRef a0) => N.Call(a0, "CTORATstpXMdApi_Init__SWIG_1");
        public static int CTORATstpXMdApi_Join(HandleRef a0) => N.Call<int>(a0, "CTORATstpXMdApi_Join");
        public static void CTORATstpXMdApi_RegisterDeriveMulticast(HandleRef a0, string a1, string a2, string a3) => N.Call(a0, "CTORATstpXMdApi_RegisterDeriveMulticast", a1, a2, a3);
        public static void CTORATstpXMdApi_RegisterDeriveServer(HandleRef a0, string a1) => N.Call(a0, "CTORATstpXMdApi_RegisterDeriveServer", a1);
        public static void CTORATstpXMdApi_RegisterFensUserInfo(HandleRef a0, HandleRef a1) => N.Call(a0, "CTORATstpXMdApi_RegisterFensUserInfo", a1);
        public static void CTORATstpXMdApi_RegisterFront(HandleRef a0, string a1) => N.Call(a0, "CTORATstpXMdApi_RegisterFront", a1);
        public static void CTORATstpXMdApi_RegisterMulticast(HandleRef a0, string a1, string a2, string a3) => N.Call(a0, "CTORATstpXMdApi_RegisterMulticast", a1, a2, a3);
        public static void CTORATstpXMdApi_RegisterNameServer(HandleRef a0, string a1) => N.Call(a0, "CTORATstpXMdApi_RegisterNameServer", a1);
        public static void CTORATstpXMdApi_RegisterSpi(HandleRef a0, HandleRef a1) => N.Call(a0, "CTORATstpXMdApi_RegisterSpi", a1);
        public static void CTORATstpXMdApi_Release(HandleRef a0) { N.Call(a0, "CTORATstpXMdApi_Release"); N.Delete(a0); }
        public static int CTORATstpXMdApi_ReqGetConnectionInfo(HandleRef a0, int a1) => N.Call<int>(a0, "CTORATstpXMdApi_ReqGetConnectionInfo", a1);
        public static int CTORATstpXMdApi_ReqInquiryMarketDataMirror(HandleRef a0, HandleRef a1, int a2) => N.Call<int>(a0, "CTORATstpXMdApi_ReqInquiryMarketDataMirror", a1, a2);
        public static int CTORATstpXMdApi_ReqInquiryPHMarketDataMirror(HandleRef a0, HandleRef a1, int a2) => N.Call<int>(a0, "CTORATstpXMdApi_ReqInquiryPHMarketDataMirror", a1, a2);
        public static int CTORATstpXMdApi_ReqInquirySPMarketDataMirror(HandleRef a0, HandleRef a1, int a2) => N.Call<int>(a0, "CTORATstpXMdApi_ReqInquirySPMarketDataMirror", a1, a2);
        public static int CTORATstpXMdApi_ReqInquirySpecialMarketDataMirror(HandleRef a0, HandleRef a1, int a2) => N.Call<int>(a0, "CTORATstpXMdApi_ReqInquirySpecialMarketDataMirror", a1, a2);
        public static int CTORATstpXMdApi_ReqUserLogin(HandleRef a0, HandleRef a1, int a2) => N.Call<int>(a0, "CTORATstpXMdApi_ReqUserLogin", a1, a2);
        public static int CTORATstpXMdApi_ReqUserLogout(HandleRef a0, HandleRef a1, int a2) => N.Call<int>(a0, "CTORATstpXMdApi_ReqUserLogout", a1, a2);
        public static int CTORATstpXMdApi_SubscribeIOPV(HandleRef a0, string[] a1, int a2, char a3) => N.Call<int>(a0, "CTORATstpXMdApi_SubscribeIOPV", a1, a2, a3);
        public static int CTORATstpXMdApi_SubscribeImcParams(HandleRef a0, char a1) => N.Call<int>(a0, "CTORATstpXMdApi_SubscribeImcParams", a1);
        public static int CTORATstpXMdApi_SubscribeMarketData(HandleRef a0, string[] a1, int a2, char a3) => N.Call<int>(a0, "CTORATstpXMdApi_SubscribeMarketData", a1, a2, a3);
        public static int CTORATstpXMdApi_SubscribeMarketStatus(HandleRef a0, char a1) => N.Call<int>(a0, "CTORATstpXMdApi_SubscribeMarketStatus", a1);
        public static int CTORATstpXMdApi_SubscribePHMarketData(HandleRef a0, string[] a1, int a2, char a3) => N.Call<int>(a0, "CTORATstpXMdApi_SubscribePHMarketData", a1, a2, a3);
        public static int CTORATstpXMdApi_SubscribeRapidMarketData(HandleRef a0, string[] a1, int a2, char a3) => N.Call<int>(a0, "CTORATstpXMdApi_SubscribeRapidMarketData", a1, a2, a3);
        public static int CTORATstpXMdApi_SubscribeSPMarketData(HandleRef a0, string[] a1, int a2, char a3) => N.Call<int>(a0, "CTORATstpXMdApi_SubscribeSPMarketData", a1, a2, a3);
        public static int CTORATstpXMdApi_SubscribeSPMarketStatus(HandleRef a0, char a1) => N.Call<int>(a0, "CTORATstpXMdApi_SubscribeSPMarketStatus", a1);
        public static int CTORATstpXMdApi_SubscribeSPSecurityStatus(HandleRef a0, string[] a1, int a2, char a3) => N.Call<int>(a0, "CTORATstpXMdApi_SubscribeSPSecurityStatus", a1, a2, a3);
        public static int CTORATstpXMdApi_SubscribeSPSimplifyMarketData(HandleRef a0, string[] a1, int a2, char a3) => N.Call<int>(a0, "CTORATstpXMdApi_SubscribeSPSimplifyMarketData", a1, a2, a3);
        public static int CTORATstpXMdApi_SubscribeSecurityStatus(HandleRef a0, string[] a1, int a2, char a3) => N.Call<int>(a0, "CTORATstpXMdApi_SubscribeSecurityStatus", a1, a2, a3);
        public static int CTORATstpXMdApi_SubscribeSimplifyMarketData(HandleRef a0, string[] a1, int a2, char a3) => N.Call<int>(a0, "CTORATstpXMdApi_SubscribeSimplifyMarketData", a1, a2, a3);
        public static int CTORATstpXMdApi_SubscribeSpecialMarketData(HandleRef a0, string[] a1, int a2, char a3) => N.Call<int>(a0, "CTORATstpXMdApi_SubscribeSpecialMarketData", a1, a2, a3);
        public static int CTORATstpXMdApi_UnSubscribeIOPV(HandleRef a0, string[] a1, int a2, char a3) => N.Call<int>(a0, "CTORATstpXMdApi_UnSubscribeIOPV", a1, a2, a3);
        public static int CTORATstpXMdApi_UnSubscribeImcParams(HandleRef a0, char a1) => N.Call<int>(a0, "CTORATstpXMdApi_UnSubscribeImcParams", a1);
        public static int CTORATstpXMdApi_UnSubscribeMarketData(HandleRef a0, string[] a1, int a2, char a3) => N.Call<int>(a0, "CTORATstpXMdApi_UnSubscribeMarketData", a1, a2, a3);
        public static int CTORATstpXMdApi_UnSubscribeMarketStatus(HandleRef a0, char a1) => N.Call<int>(a0, "CTORATstpXMdApi_UnSubscribeMarketStatus", a1);
        public static int CTORATstpXMdApi_UnSubscribePHMarketData(HandleRef a0, string[] a1, int a2, char a3) => N.Call<int>(a0, "CTORATstpXMdApi_UnSubscribePHMarketData", a1, a2, a3);
        public static int CTORATstpXMdApi_UnSubscribeRapidMarketData(HandleRef a0, string[] a1, int a2, char a3) => N.Call<int>(a0, "CTORATstpXMdApi_UnSubscribeRapidMarketData", a1, a2, a3);
        public static int CTORATstpXMdApi_UnSubscribeSPMarketData(HandleRef a0, string[] a1, int a2, char a3) => N.Call<int>(a0, "CTORATstpXMdApi_UnSubscribeSPMarketData", a1, a2, a3);
        public static int CTORATstpXMdApi_UnSubscribeSPMarketStatus(HandleRef a0, char a1) => N.Call<int>(a0, "CTORATstpXMdApi_UnSubscribeSPMarketStatus", a1);
        public static int CTORATstpXMdApi_UnSubscribeSPSecurityStatus(HandleRef a0, string[] a1, int a2, char a3) => N.Call<int>(a0, "CTORATstpXMdApi_UnSubscribeSPSecurityStatus", a1, a2, a3);
        public static int CTORATstpXMdApi_UnSubscribeSPSimplifyMarketData(HandleRef a0, string[] a1, int a2, char a3) => N.Call<int>(a0, "CTORATstpXMdApi_UnSubscribeSPSimplifyMarketData", a1, a2, a3);
        public static int CTORATstpXMdApi_UnSubscribeSecurityStatus(HandleRef a0, string[] a1, int a2, char a3) => N.Call<int>(a0, "CTORATstpXMdApi_UnSubscribeSecurityStatus", a1, a2, a3);
        public static int CTORATstpXMdApi_UnSubscribeSimplifyMarketData(HandleRef a0, string[] a1, int a2, char a3) => N.Call<int>(a0, "CTORATstpXMdApi_UnSubscribeSimplifyMarketData", a1, a2, a3);
        public static int CTORATstpXMdApi_UnSubscribeSpecialMarketData(HandleRef a0, string[] a1, int a2, char a3) => N.Call<int>(a0, "CTORATstpXMdApi_UnSubscribeSpecialMarketData", a1, a2, a3);
        public static void CTORATstpXMdSpi_OnFrontConnected(HandleRef a0) { }
        public static void CTORATstpXMdSpi_OnFrontConnectedSwigExplicitCTORATstpXMdSpi(HandleRef a0) { }
        public static void CTORATstpXMdSpi_OnFrontDisconnected(HandleRef a0, int a1) { }
        public static void CTORATstpXMdSpi_OnFrontDisconnectedSwigExplicitCTORATstpXMdSpi(HandleRef a0, int a1) { }
        public static void CTORATstpXMdSpi_OnRspGetConnectionInfo(HandleRef a0, HandleRef a1, HandleRef a2, int a3) { }
        public static void CTORATstpXMdSpi_OnRspGetConnectionInfoSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2, int a3) { }
        public static void CTORATstpXMdSpi_OnRspInquiryMarketDataMirror(HandleRef a0, HandleRef a1, HandleRef a2, int a3, bool a4) { }
        public static void CTORATstpXMdSpi_OnRspInquiryMarketDataMirrorSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2, int a3, bool a4) { }
        public static void CTORATstpXMdSpi_OnRspInquiryPHMarketDataMirror(HandleRef a0, HandleRef a1, HandleRef a2, int a3, bool a4) { }
        public static void CTORATstpXMdSpi_OnRspInquiryPHMarketDataMirrorSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2, int a3, bool a4) { }
        public static void CTORATstpXMdSpi_OnRspInquirySPMarketDataMirror(HandleRef a0, HandleRef a1, HandleRef a2, int a3, bool a4) { }
        public static void CTORATstpXMdSpi_OnRspInquirySPMarketDataMirrorSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2, int a3, bool a4) { }
        public static void CTORATstpXMdSpi_OnRspInquirySpecialMarketDataMirror(HandleRef a0, HandleRef a1, HandleRef a2, int a3, bool a4) { }
        public static void CTORATstpXMdSpi_OnRspInquirySpecialMarketDataMirrorSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2, int a3, bool a4) { }
        public static void CTORATstpXMdSpi_OnRspSubIOPV(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubIOPVSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubImcParams(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubImcParamsSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubMarketData(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubMarketStatus(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubMarketStatusSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubPHMarketData(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubPHMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubRapidMarketData(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubRapidMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubSPMarketData(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubSPMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubSPMarketStatus(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubSPMarketStatusSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubSPSecurityStatus(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubSPSecurityStatusSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubSPSimplifyMarketData(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubSPSimplifyMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubSecurityStatus(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubSecurityStatusSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubSimplifyMarketData(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubSimplifyMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubSpecialMarketData(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspSubSpecialMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubIOPV(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubIOPVSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubImcParams(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubImcParamsSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubMarketData(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubMarketStatus(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubMarketStatusSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubPHMarketData(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubPHMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubRapidMarketData(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubRapidMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubSPMarketData(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubSPMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubSPMarketStatus(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubSPMarketStatusSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubSPSecurityStatus(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubSPSecurityStatusSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubSPSimplifyMarketData(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubSPSimplifyMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubSecurityStatus(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubSecurityStatusSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubSimplifyMarketData(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubSimplifyMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubSpecialMarketData(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUnSubSpecialMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2) { }
        public static void CTORATstpXMdSpi_OnRspUserLogin(HandleRef a0, HandleRef a1, HandleRef a2, int a3) { }
        public static void CTORATstpXMdSpi_OnRspUserLoginSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2, int a3) { }
        public static void CTORATstpXMdSpi_OnRspUserLogout(HandleRef a0, HandleRef a1, HandleRef a2, int a3) { }
        public static void CTORATstpXMdSpi_OnRspUserLogoutSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1, HandleRef a2, int a3) { }
        public static void CTORATstpXMdSpi_OnRtnIOPV(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnIOPVSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnImcParams(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnImcParamsSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnMarketData(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnMarketStatus(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnMarketStatusSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnPHMarketData(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnPHMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnRapidMarketData(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnRapidMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnSPMarketData(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnSPMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnSPMarketStatus(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnSPMarketStatusSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnSPSecurityStatus(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnSPSecurityStatusSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnSPSimplifyMarketData(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnSPSimplifyMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnSecurityStatus(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnSecurityStatusSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnSimplifyMarketData(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnSimplifyMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnSpecialMarketData(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_OnRtnSpecialMarketDataSwigExplicitCTORATstpXMdSpi(HandleRef a0, HandleRef a1) { }
        public static void CTORATstpXMdSpi_director_connect(HandleRef a0, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_0 a1, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_1 a2, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_2 a3, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_3 a4, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_4 a5, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_5 a6, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_6 a7, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_7 a8, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_8 a9, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_9 a10, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_10 a11, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_11 a12, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_12 a13, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_13 a14, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_14 a15, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_15 a16, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_16 a17, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_17 a18, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_18 a19, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_19 a20, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_20 a21, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_21 a22, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_22 a23, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_23 a24, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_24 a25, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_25 a26, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_26 a27, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_27 a28, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_28 a29, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_29 a30, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_30 a31, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_31 a32, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_32 a33, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_33 a34, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_34 a35, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_35 a36, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_36 a37, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_37 a38, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_38 a39, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_39 a40, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_40 a41, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_41 a42, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_42 a43, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_43 a44, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_44 a45, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_45 a46, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_46 a47, CTORATstpXMdSpi.SwigDelegateCTORATstpXMdSpi_47 a48) => N.Connect(a0, a1, a2, a3, a4, a5, a6, a7, a8, a9, a10, a11, a12, a13, a14, a15, a16, a17, a18, a19, a20, a21, a22, a23, a24, a25, a26, a27, a28, a29, a30, a31, a32, a33, a34, a35, a36, a37, a38, a39, a40, a41, a42, a43, a44, a45, a46, a47, a48);
        public static double FLOAT_NULL_VAL_get() => N.Const<double>("FLOAT_NULL_VAL");
        public static int INT_NULL_VAL_get() => N.Const<int>("INT_NULL_VAL");
        public static long LONG_NULL_VAL_get() => N.Const<long>("LONG_NULL_VAL");
        public static char TORA_TSTP_AM_CertInfo_get() => N.Const<char>("TORA_TSTP_AM_CertInfo");
        public static char TORA_TSTP_AM_FingerPrint_get() => N.Const<char>("TORA_TSTP_AM_FingerPrint");
        public static char TORA_TSTP_AM_Password_get() => N.Const<char>("TORA_TSTP_AM_Password");
        public static char TORA_TSTP_DT_Mobile_get() => N.Const<char>("TORA_TSTP_DT_Mobile");
        public static char TORA_TSTP_DT_PC_get() => N.Const<char>("TORA_TSTP_DT_PC");
        public static char TORA_TSTP_EF_BatchEnd_get() => N.Const<char>("TORA_TSTP_EF_BatchEnd");
        public static char TORA_TSTP_EF_Completed_get() => N.Const<char>("TORA_TSTP_EF_Completed");
        public static char TORA_TSTP_EF_NOP_get() => N.Const<char>("TORA_TSTP_EF_NOP");
        public static char TORA_TSTP_EF_ToBeContinued_get() => N.Const<char>("TORA_TSTP_EF_ToBeContinued");
        public static char TORA_TSTP_EXD_BSE_get() => N.Const<char>("TORA_TSTP_EXD_BSE");
        public static char TORA_TSTP_EXD_HK_get() => N.Const<char>("TORA_TSTP_EXD_HK");
        public static char TORA_TSTP_EXD_SSE_get() => N.Const<char>("TORA_TSTP_EXD_SSE");
        public static char TORA_TSTP_EXD_SZSE_get() => N.Const<char>("TORA_TSTP_EXD_SZSE");
        public static char TORA_TSTP_LACT_AccountID_get() => N.Const<char>("TORA_TSTP_LACT_AccountID");
        public static char TORA_TSTP_LACT_HKStock_get() => N.Const<char>("TORA_TSTP_LACT_HKStock");
        public static char TORA_TSTP_LACT_SHAStock_get() => N.Const<char>("TORA_TSTP_LACT_SHAStock");
        public static char TORA_TSTP_LACT_SHBStock_get() => N.Const<char>("TORA_TSTP_LACT_SHBStock");
        public static char TORA_TSTP_LACT_SZAStock_get() => N.Const<char>("TORA_TSTP_LACT_SZAStock");
        public static char TORA_TSTP_LACT_SZBStock_get() => N.Const<char>("TORA_TSTP_LACT_SZBStock");
        public static char TORA_TSTP_LACT_ThreeNewBoardA_get() => N.Const<char>("TORA_TSTP_LACT_ThreeNewBoardA");
        public static char TORA_TSTP_LACT_ThreeNewBoardB_get() => N.Const<char>("TORA_TSTP_LACT_ThreeNewBoardB");
        public static char TORA_TSTP_LACT_UnifiedUserID_get() => N.Const<char>("TORA_TSTP_LACT_UnifiedUserID");
        public static char TORA_TSTP_LACT_UserID_get() => N.Const<char>("TORA_TSTP_LACT_UserID");
        public static char TORA_TSTP_LGT_ENUS_get() => N.Const<char>("TORA_TSTP_LGT_ENUS");
        public static char TORA_TSTP_LGT_ZHCN_get() => N.Const<char>("TORA_TSTP_LGT_ZHCN");
        public static char TORA_TSTP_LGT_ZHHK_get() => N.Const<char>("TORA_TSTP_LGT_ZHHK");
        public static char TORA_TSTP_MKD_BJMain_get() => N.Const<char>("TORA_TSTP_MKD_BJMain");
        public static char TORA_TSTP_MKD_Foreign_get() => N.Const<char>("TORA_TSTP_MKD_Foreign");
        public static char TORA_TSTP_MKD_SHA_get() => N.Const<char>("TORA_TSTP_MKD_SHA");
        public static char TORA_TSTP_MKD_SHB_get() => N.Const<char>("TORA_TSTP_MKD_SHB");
        public static char TORA_TSTP_MKD_SHHK_get() => N.Const<char>("TORA_TSTP_MKD_SHHK");
        public static char TORA_TSTP_MKD_SZA_get() => N.Const<char>("TORA_TSTP_MKD_SZA");
        public static char TORA_TSTP_MKD_SZB_get() => N.Const<char>("TORA_TSTP_MKD_SZB");
        public static char TORA_TSTP_MKD_SZHK_get() => N.Const<char>("TORA_TSTP_MKD_SZHK");
        public static char TORA_TSTP_MKD_SZThreeA_get() => N.Const<char>("TORA_TSTP_MKD_SZThreeA");
        public static char TORA_TSTP_MKD_SZThreeB_get() => N.Const<char>("TORA_TSTP_MKD_SZThreeB");
        public static char TORA_TSTP_MSST_CallAuction_get() => N.Const<char>("TORA_TSTP_MSST_CallAuction");
        public static char TORA_TSTP_MSST_CallMatch_get() => N.Const<char>("TORA_TSTP_MSST_CallMatch");
        public static char TORA_TSTP_MSST_CircuitBreakU_get() => N.Const<char>("TORA_TSTP_MSST_CircuitBreakU");
        public static char TORA_TSTP_MSST_CircuitBreak_get() => N.Const<char>("TORA_TSTP_MSST_CircuitBreak");
        public static char TORA_TSTP_MSST_CloseCallAuction_get() => N.Const<char>("TORA_TSTP_MSST_CloseCallAuction");
        public static char TORA_TSTP_MSST_Close_get() => N.Const<char>("TORA_TSTP_MSST_Close");
        public static char TORA_TSTP_MSST_Continous_get() => N.Const<char>("TORA_TSTP_MSST_Continous");
        public static char TORA_TSTP_MSST_LongSuspend_get() => N.Const<char>("TORA_TSTP_MSST_LongSuspend");
        public static char TORA_TSTP_MSST_Other_get() => N.Const<char>("TORA_TSTP_MSST_Other");
        public static char TORA_TSTP_MSST_Pause_get() => N.Const<char>("TORA_TSTP_MSST_Pause");
        public static char TORA_TSTP_MSST_PostClose_get() => N.Const<char>("TORA_TSTP_MSST_PostClose");
        public static char TORA_TSTP_MSST_PostContinous_get() => N.Const<char>("TORA_TSTP_MSST_PostContinous");
        public static char TORA_TSTP_MSST_PreOpen_get() => N.Const<char>("TORA_TSTP_MSST_PreOpen");
        public static char TORA_TSTP_MSST_PrePostOpen_get() => N.Const<char>("TORA_TSTP_MSST_PrePostOpen");
        public static char TORA_TSTP_MSST_Suspend_get() => N.Const<char>("TORA_TSTP_MSST_Suspend");
        public static char TORA_TSTP_MSST_UndulationInt_get() => N.Const<char>("TORA_TSTP_MSST_UndulationInt");
        public static char TORA_TSTP_MST_BeforeTrading_get() => N.Const<char>("TORA_TSTP_MST_BeforeTrading");
        public static char TORA_TSTP_MST_Closed_get() => N.Const<char>("TORA_TSTP_MST_Closed");
        public static char TORA_TSTP_MST_Continous_get() => N.Const<char>("TORA_TSTP_MST_Continous");
        public static char TORA_TSTP_MST_MCAST_get() => N.Const<char>("TORA_TSTP_MST_MCAST");
        public static char TORA_TSTP_MST_OpenCallAuction_get() => N.Const<char>("TORA_TSTP_MST_OpenCallAuction");
        public static char TORA_TSTP_MST_SZSEHKCancel_get() => N.Const<char>("TORA_TSTP_MST_SZSEHKCancel");
        public static char TORA_TSTP_MST_SZSEHKCloseCallAuctionCannotCancel_get() => N.Const<char>("TORA_TSTP_MST_SZSEHKCloseCallAuctionCannotCancel");
        public static char TORA_TSTP_MST_SZSEHKCloseCallAuctionInput_get() => N.Const<char>("TORA_TSTP_MST_SZSEHKCloseCallAuctionInput");
        public static char TORA_TSTP_MST_SZSEHKCloseCallAuctionMatch_get() => N.Const<char>("TORA_TSTP_MST_SZSEHKCloseCallAuctionMatch");
        public static char TORA_TSTP_MST_SZSEHKCloseCallAuctionRandomClosed_get() => N.Const<char>("TORA_TSTP_MST_SZSEHKCloseCallAuctionRandomClosed");
        public static char TORA_TSTP_MST_SZSEHKCloseCallAuctionReferencePrice_get() => N.Const<char>("TORA_TSTP_MST_SZSEHKCloseCallAuctionReferencePrice");
        public static char TORA_TSTP_MST_SZSEHKClosed_get() => N.Const<char>("TORA_TSTP_MST_SZSEHKClosed");
        public static char TORA_TSTP_MST_SZSEHKContinous_get() => N.Const<char>("TORA_TSTP_MST_SZSEHKContinous");
        public static char TORA_TSTP_MST_SZSEHKExchangeIntervention_get() => N.Const<char>("TORA_TSTP_MST_SZSEHKExchangeIntervention");
        public static char TORA_TSTP_MST_SZSEHKHalt_get() => N.Const<char>("TORA_TSTP_MST_SZSEHKHalt");
        public static char TORA_TSTP_MST_SZSEHKOpenCallAuctionBeforeMatch_get() => N.Const<char>("TORA_TSTP_MST_SZSEHKOpenCallAuctionBeforeMatch");
        public static char TORA_TSTP_MST_SZSEHKOpenCallAuctionInput_get() => N.Const<char>("TORA_TSTP_MST_SZSEHKOpenCallAuctionInput");
        public static char TORA_TSTP_MST_SZSEHKOpenCallAuctionMatch_get() => N.Const<char>("TORA_TSTP_MST_SZSEHKOpenCallAuctionMatch");
        public static char TORA_TSTP_MST_SZSEHKUnopened_get() => N.Const<char>("TORA_TSTP_MST_SZSEHKUnopened");
        public static char TORA_TSTP_MST_SZSEHKWholeClosed_get() => N.Const<char>("TORA_TSTP_MST_SZSEHKWholeClosed");
        public static char TORA_TSTP_MST_TCP_get() => N.Const<char>("TORA_TSTP_MST_TCP");
        public static char TORA_TSTP_MST_UDP_get() => N.Const<char>("TORA_TSTP_MST_UDP");
        public static char TORA_TSTP_MST_UnKnown_get() => N.Const<char>("TORA_TSTP_MST_UnKnown");
        public static char TORA_TSTP_UTYPE_BrokerUser_get() => N.Const<char>("TORA_TSTP_UTYPE_BrokerUser");
        public static char TORA_TSTP_UTYPE_Investor_get() => N.Const<char>("TORA_TSTP_UTYPE_Investor");
        public static char TORA_TSTP_UTYPE_SuperUser_get() => N.Const<char>("TORA_TSTP_UTYPE_SuperUser");
        public static short WORD_NULL_VAL_get() => N.Const<short>("WORD_NULL_VAL");
        public static void delete_CTORATstpConnectionInfoField(HandleRef a0) => N.Delete(a0);
        public static void delete_CTORATstpFensUserInfoField(HandleRef a0) => N.Delete(a0);
        public static void delete_CTORATstpIOPVField(HandleRef a0) => N.Delete(a0);
        public static void delete_CTORATstpImcParamsField(HandleRef a0) => N.Delete(a0);
        public static void delete_CTORATstpInquiryMarketDataField(HandleRef a0) => N.Delete(a0);
        public static void delete_CTORATstpInquirySpecialMarketDataField(HandleRef a0) => N.Delete(a0);
        public static void delete_CTORATstpMarketDataField(HandleRef a0) => N.Delete(a0);
        public static void delete_CTORATstpMarketStatusField(HandleRef a0) => N.Delete(a0);
        public static void delete_CTORATstpPHMarketDataField(HandleRef a0) => N.Delete(a0);
        public static void delete_CTORATstpRapidMarketDataField(HandleRef a0) => N.Delete(a0);
        public static void delete_CTORATstpReqUserLoginField(HandleRef a0) => N.Delete(a0);
        public static void delete_CTORATstpRspInfoField(HandleRef a0) => N.Delete(a0);
        public static void delete_CTORATstpRspUserLoginField(HandleRef a0) => N.Delete(a0);
        public static void delete_CTORATstpSecurityStatusField(HandleRef a0) => N.Delete(a0);
        public static void delete_CTORATstpSimplifyMarketDataField(HandleRef a0) => N.Delete(a0);
        public static void delete_CTORATstpSpecialMarketDataField(HandleRef a0) => N.Delete(a0);
        public static void delete_CTORATstpSpecificMarketField(HandleRef a0) => N.Delete(a0);
        public static void delete_CTORATstpSpecificSecurityField(HandleRef a0) => N.Delete(a0);
        public static void delete_CTORATstpUserLogoutField(HandleRef a0) => N.Delete(a0);
        public static void delete_CTORATstpXMdSpi(HandleRef a0) => N.Delete(a0);
        public static bool is_null__SWIG_0(int a0) => a0 == N.Const<int>("INT_NULL_VAL");
        public static bool is_null__SWIG_1(double a0) => a0 == N.Const<double>("FLOAT_NULL_VAL");
        public static bool is_null__SWIG_2(char a0) => a0 == N.Const<char>("CHAR_NULL_VAL");
        public static bool is_null__SWIG_3(short a0) => a0 == N.Const<short>("WORD_NULL_VAL");
        public static bool is_null__SWIG_4(long a0) => a0 == N.Const<long>("LONG_NULL_VAL");
        public static bool is_null__SWIG_5(string a0) => string.IsNullOrEmpty(a0);
        public static IntPtr new_CTORATstpConnectionInfoField() => N.New("CTORATstpConnectionInfoField");
        public static IntPtr new_CTORATstpFensUserInfoField() => N.New("CTORATstpFensUserInfoField");
        public static IntPtr new_CTORATstpIOPVField() => N.New("CTORATstpIOPVField");
        public static IntPtr new_CTORATstpImcParamsField() => N.New("CTORATstpImcParamsField");
        public static IntPtr new_CTORATstpInquiryMarketDataField() => N.New("CTORATstpInquiryMarketDataField");
        public static IntPtr new_CTORATstpInquirySpecialMarketDataField() => N.New("CTORATstpInquirySpecialMarketDataField");
        public static IntPtr new_CTORATstpMarketDataField() => N.New("CTORATstpMarketDataField");
        public static IntPtr new_CTORATstpMarketStatusField() => N.New("CTORATstpMarketStatusField");
        public static IntPtr new_CTORATstpPHMarketDataField() => N.New("CTORATstpPHMarketDataField");
        public static IntPtr new_CTORATstpRapidMarketDataField() => N.New("CTORATstpRapidMarketDataField");
        public static IntPtr new_CTORATstpReqUserLoginField() => N.New("CTORATstpReqUserLoginField");
        public static IntPtr new_CTORATstpRspInfoField() => N.New("CTORATstpRspInfoField");
        public static IntPtr new_CTORATstpRspUserLoginField() => N.New("CTORATstpRspUserLoginField");
        public static IntPtr new_CTORATstpSecurityStatusField() => N.New("CTORATstpSecurityStatusField");
        public static IntPtr new_CTORATstpSimplifyMarketDataField() => N.New("CTORATstpSimplifyMarketDataField");
        public static IntPtr new_CTORATstpSpecialMarketDataField() => N.New("CTORATstpSpecialMarketDataField");
        public static IntPtr new_CTORATstpSpecificMarketField() => N.New("CTORATstpSpecificMarketField");
        public static IntPtr new_CTORATstpSpecificSecurityField() => N.New("CTORATstpSpecificSecurityField");
        public static IntPtr new_CTORATstpUserLogoutField() => N.New("CTORATstpUserLogoutField");
        public static IntPtr new_CTORATstpXMdSpi() => N.New("CTORATstpXMdSpi");
        public static void set_null__SWIG_0(HandleRef a0) => N.SetItem(a0, 0, N.Const<int>("INT_NULL_VAL"));
        public static void set_null__SWIG_1(HandleRef a0) => N.SetItem(a0, 0, N.Const<double>("FLOAT_NULL_VAL"));
        public static void set_null__SWIG_2(HandleRef a0) => N.SetItem(a0, 0, N.Const<char>("CHAR_NULL_VAL"));
        public static void set_null__SWIG_3(HandleRef a0) => N.SetItem(a0, 0, N.Const<short>("WORD_NULL_VAL"));
        public static void set_null__SWIG_4(HandleRef a0) => N.SetItem(a0, 0, N.Const<long>("LONG_NULL_VAL"));
        public static void set_null__SWIG_5(string a0) { }
    }
}
