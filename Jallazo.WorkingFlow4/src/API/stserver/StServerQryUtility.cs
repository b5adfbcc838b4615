/*
 * Declares P/Invoke bindings to a native query library using the cdecl calling convention,
 * covering connection setup with address, ports, user, a system character and callbacks, shutdown,
 * and subscribe or unsubscribe calls for stETFIOPV requests tagged with a sequence id.
 */
using System;
using System.Runtime.InteropServices;
using Jallazo.Common.structs;

namespace Jallazo.WorkingFlow4.API.stserver {
    class StServerQryUtility {
        /// <summary>
        /// Every import below loads from this single library name.
        /// </summary>
        private const String SkywayDllName = "StServerQDll.dll";

        /// <summary>
        /// Cdecl must match how the native functions are exported.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSKQ_Init(String ip, int sendport, int recvport, String guser, char cSystem, StServerQryCallbacks callbacks);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSKQ_Exit();

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSKQ_SubIOPV(stETFIOPV req, int sequenceid);

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSKQ_UnSubIOPV(stETFIOPV req, int sequenceid);
    }
}
