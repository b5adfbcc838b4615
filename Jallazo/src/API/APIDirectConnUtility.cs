/*
 * Declares the native entry points and callback types for a DLL loaded from a relative cef
 * subfolder, with every import and delegate using the Cdecl convention. The functions fall into
 * groups: forwarding instrument and depth market data pointers, creating a profit instance whose
 * integer ID the stock and future init calls and the exit call take, and four S0x groups. Each S0x
 * group follows the same pattern of an init taking a callback and an int, instrument add and
 * delete calls, and a release. The class has no state of its own; callers hold instance IDs and
 * delegates.
 */
using Jallazo.Common.structs;
using System;
using System.Runtime.InteropServices;

namespace Jallazo.API
{
    internal class APIDirectConnUtility
    {
        /// <summary>
        /// The path is relative and the DLL is loaded only on the first call into it, so a missing
        /// file surfaces as DllNotFoundException at that call rather than at startup.
        /// </summary>
        private const string DirectConnectDllName = @"cef\DirectConnectDll.dll";

        /// <summary>
        /// The IntPtr parameters hand the DLL raw addresses; the caller owns that memory and must
        /// keep it valid for as long as the native side reads it.
        /// </summary>
        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void DC_CTP_OnRspQryInstrument(IntPtr pInstrument);

        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int DC_Profit_CreateInstance(DC_ProfitCallbacks cbFuns);

        /// <summary>
        /// A bool return is marshaled by default as a 4-byte Win32 BOOL, so the native function
        /// must return an int-sized value, not a C++ one-byte bool.
        /// </summary>
        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_Profit_InitStock(int iProfitInstanceID, IntPtr pStockTrader);

        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_Profit_InitFuture(int iProfitInstanceID, IntPtr pFutureTrader);

        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void DC_AddRequestMap(IntPtr pStockTrader, IntPtr pFutureTrader, IntPtr para);

        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void DC_Profit_Exit(int iProfitInstanceID);

        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void DC_SetInitReqID(int initID);


        /// <summary>
        /// If the library stores the callback, the caller must keep this delegate instance
        /// referenced. The garbage collector does not track the native copy, and a collected
        /// delegate leaves the library holding a dead function pointer.
        /// </summary>
        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_S01_Init(DC_S01_Rtn_InstrumentStatus callback, int calfreq);

        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_UpdateFeeParam(FeeParamList fee);

        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_UpdateFeeParam_Credit(FeeParamList fee);

        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_S01_Release();

        /// <summary>
        /// The native side receives only a pointer to the first array element, so count must match
        /// the number of entries actually passed.
        /// </summary>
        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_S01_AddInstrument(DC_S01Instrument s01,int futurevolumemultiple ,stS01SpotBasket[] basket,int count);

        /// <summary>
        /// With no CharSet given, the string is marshaled as a null-terminated ANSI string.
        /// </summary>
        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_S01_DeleteInstrument(string instrumentID);

        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void DC_CTP_OnRtnDepthMarketData(IntPtr pDepthMarketData);

        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern void DC_STOCK_OnRtnDepthMarketData(IntPtr pDepthMarketData);


        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_S02_Init(DC_S02_Rtn_InstrumentStatus callback, int calfreq);

        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_S02_Release();

        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_S02_AddInstrument(dcS02Instrument s02, CTORATstpETFBasketField[] basket, int count);

        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_S02_DeleteInstrument(string instrumentID);


        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_S03_Init(DC_S03_Rtn_InstrumentStatus callback, int calfreq);

        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_S03_Release();

        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_S03_AddInstrument(dcS03Instrument s03);

        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_S03_DeleteInstrument(string instrumentID);

        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_S06_Init(DC_S06_Rtn_InstrumentStatus callback, int calfreq);

        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_S06_Release();

        /// <summary>
        /// Takes the same S01 instrument and basket types and argument layout as
        /// DC_S01_AddInstrument.
        /// </summary>
        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_S06_AddInstrument(DC_S01Instrument s06, int futurevolumemultiple, stS01SpotBasket[] basket, int count);

        [DllImport(DirectConnectDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DC_S06_DeleteInstrument(string instrumentID);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DC_S01_Rtn_InstrumentStatus(IntPtr skInst);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DC_S02_Rtn_InstrumentStatus(IntPtr para);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DC_S03_Rtn_InstrumentStatus(IntPtr para);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DC_S06_Rtn_InstrumentStatus(IntPtr para);

        /// <summary>
        /// Under the default Ansi character set, the native caller supplies ANSI string pointers,
        /// and cType arrives as a single-byte char.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void Profit_RtnS01(string sOrderID, string sStockProfit, string sFutureProfit, char cType);
    }
}
