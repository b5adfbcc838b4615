/*
 * Declares the native entry points of the download library and the callback delegate types it
 * calls back through. All functions and delegates use the Cdecl convention. The request functions
 * take no arguments and report results later through the callbacks passed to DL_Init.
 */
using System;
using System.Runtime.InteropServices;


namespace Jallazo.WorkingFlow4.API.downloaddll
{
    class ApiDownloadUtility
    {
        /// <summary>
        /// Relative path, used as the import library name and also as the path the handler checks
        /// with File.Exists before any request.
        /// </summary>
        public const string DllName = @"cef\toraapis\stserver\DownloadDll_V2.dll";

        #region DLL函数接口
        /// <summary>
        /// Registers the callback set along with two server path strings; the handler calls it
        /// through TryInit until it succeeds once.
        /// </summary>
        [DllImport(DllName, EntryPoint = "DL_Init", CallingConvention = CallingConvention.Cdecl)]
        public static extern Boolean DL_Init(string serverpath1, string serverpath2,DL_Callbacks cbs);

        /// <summary>
        /// Without MarshalAs, each Boolean return is marshalled as a 4-byte Win32 BOOL; the handler
        /// ignores these results.
        /// </summary>
        [DllImport(DllName, EntryPoint = "DL_Stock_ReqQrySecurity", CallingConvention = CallingConvention.Cdecl)]
        public static extern Boolean DL_Stock_ReqQrySecurity();

        [DllImport(DllName, EntryPoint = "DL_Stock_ReqQryETFFile", CallingConvention = CallingConvention.Cdecl)]
        public static extern Boolean DL_Stock_ReqQryETFFile();

        [DllImport(DllName, EntryPoint = "DL_Stock_ReqQryETFBasket", CallingConvention = CallingConvention.Cdecl)]
        public static extern Boolean DL_Stock_ReqQryETFBasket();

        [DllImport(DllName, EntryPoint = "DL_Stock_ReqStockETFBasketDiff", CallingConvention = CallingConvention.Cdecl)]
        public static extern Boolean DL_Stock_ReqStockETFBasketDiff();

        [DllImport(DllName, EntryPoint = "DL_CTP_ReqQryInstrument", CallingConvention = CallingConvention.Cdecl)]
        public static extern Boolean DL_CTP_ReqQryInstrument();

        [DllImport(DllName, EntryPoint = "DL_Credit_ReqQrySecurity", CallingConvention = CallingConvention.Cdecl)]
        public static extern Boolean DL_Credit_ReqQrySecurity();

        [DllImport(DllName, EntryPoint = "DL_Credit_ReqBrokerCreditSecurity", CallingConvention = CallingConvention.Cdecl)]
        public static extern Boolean DL_Credit_ReqBrokerCreditSecurity();

        [DllImport(DllName, EntryPoint = "DL_Option_ReqQrySecurity", CallingConvention = CallingConvention.Cdecl)]
        public static extern Boolean DL_Option_ReqQrySecurity();


        /// <summary>
        /// Shuts the library down and returns nothing to check.
        /// </summary>
        [DllImport(DllName, EntryPoint = "DL_Exit", CallingConvention = CallingConvention.Cdecl)]
        public static extern void DL_Exit();
        #endregion
    }


    /// <summary>
    /// Delegate types for the callback slots; each receives a pointer that the handler unpacks as
    /// RspInfo with APIMarshalHelper.
    /// </summary>
    class ApiDownloadEventDlg
    {
        #region Delegates

        /// <summary>
        /// UnmanagedFunctionPointer with Cdecl lets a delegate of this type be called from native
        /// code using the library's convention.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DL_Stock_RspQrySecurity(IntPtr pRspInfo);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DL_Stock_RspQryETFFile(IntPtr pRspInfo);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DL_Stock_RspQryETFBasket(IntPtr pRspInfo);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DL_Stock_RspStockETFBasketDiff(IntPtr pInfo);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DL_CTP_RspQryInstrument(IntPtr pRspInfo);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DL_Credit_RspQrySecurity(IntPtr pRspInfo);


        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DL_Credit_RspQryBrokerCreditSecurity(IntPtr pInfo);

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void DL_Option_RspQrySecurity(IntPtr pInfo);

        #endregion
    }
}
