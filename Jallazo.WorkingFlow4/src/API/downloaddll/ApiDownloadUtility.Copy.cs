/*
 * Declares P/Invoke bindings to a native download library and the callback delegate types it can
 * call back through. ApiDownloadUtility exposes DL_Init, which takes two server path strings and a
 * DL_Callbacks value, then parameterless request functions for stock, CTP, credit and option data,
 * and DL_Exit. ApiDownloadEventDlg defines cdecl delegate shapes that each take a single native
 * pointer.
 */
using System;
using System.Runtime.InteropServices;
using Jallazo.WorkingFlow4.API.toraapi4;

namespace Jallazo.WorkingFlow4.API.downloaddll
{
    class ApiDownloadUtility
    {
      
        /// <summary>
        /// The path is relative, so the loader resolves it against the process's search locations;
        /// if the file is not found there, the first call to any binding throws
        /// DllNotFoundException.
        /// </summary>
        public const string DllName = "cef\\toraapis\\stserver\\DownloadDll_V2.dll";

        /// <summary>
        /// With no CharSet set, both strings marshal as ANSI, and the bool return is read as a
        /// 4-byte Win32 BOOL.
        /// </summary>
        [DllImport(DllName, EntryPoint = "DL_Init", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DL_Init(string serverpath1, string serverpath2, DL_Callbacks cbs);

        /// <summary>
        /// Each request binding takes no arguments, and its bool result is likewise marshaled from
        /// a 4-byte BOOL.
        /// </summary>
        [DllImport(DllName, EntryPoint = "DL_Stock_ReqQrySecurity", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DL_Stock_ReqQrySecurity();

        [DllImport(DllName, EntryPoint = "DL_Stock_ReqQryETFFile", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DL_Stock_ReqQryETFFile();

        [DllImport(DllName, EntryPoint = "DL_Stock_ReqQryETFBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DL_Stock_ReqQryETFBasket();

        [DllImport(DllName, EntryPoint = "DL_Stock_ReqStockETFBasketDiff", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DL_Stock_ReqStockETFBasketDiff();

        [DllImport(DllName, EntryPoint = "DL_CTP_ReqQryInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DL_CTP_ReqQryInstrument();

        [DllImport(DllName, EntryPoint = "DL_Credit_ReqQrySecurity", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DL_Credit_ReqQrySecurity();

        [DllImport(DllName, EntryPoint = "DL_Credit_ReqBrokerCreditSecurity", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DL_Credit_ReqBrokerCreditSecurity();

        [DllImport(DllName, EntryPoint = "DL_Option_ReqQrySecurity", CallingConvention = CallingConvention.Cdecl)]
        public static extern bool DL_Option_ReqQrySecurity();

        [DllImport(DllName, EntryPoint = "DL_Exit", CallingConvention = CallingConvention.Cdecl)]
        public static extern void DL_Exit();

    }


    /// <summary>
    /// A delegate instance handed to native code must be kept referenced on the managed side while
    /// native code may call it, or the garbage collector can reclaim it.
    /// </summary>
    class ApiDownloadEventDlg
    {
       
        /// <summary>
        /// The pointer argument is raw native memory and must be read with Marshal methods such as
        /// PtrToStructure.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DL_CTP_RspQryInstrument(IntPtr pRspInfo);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DL_Credit_RspQryBrokerCreditSecurity(IntPtr pInfo);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DL_Credit_RspQrySecurity(IntPtr pRspInfo);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DL_Option_RspQrySecurity(IntPtr pInfo);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DL_Stock_RspQryETFBasket(IntPtr pRspInfo);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DL_Stock_RspQryETFFile(IntPtr pRspInfo);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DL_Stock_RspQrySecurity(IntPtr pRspInfo);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DL_Stock_RspStockETFBasketDiff(IntPtr pInfo);

    }

}
