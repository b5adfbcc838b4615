/*
 * Declares two entry points of a native library: one starts it with connection settings and
 * callbacks, the other shuts it down.
 */
namespace Jallazo.WorkingFlow4.API.apex
{
    using System.Runtime.InteropServices;
    using Jallazo.Common;
    using Jallazo.WorkingFlow4.API.stserver;

    internal class ApexStServerUtility
    {
        private const string SkywayDllName = @"cef\toraapis\stserver\StServerDllMoM.dll";

        /// <summary>
        /// Both strings are marshaled as null-terminated ANSI and the call uses cdecl, so the
        /// native export must match both.
        /// </summary>
        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Init(
            [MarshalAs(UnmanagedType.LPStr)] string ip,
            int sendport,
            int recvport,
            [MarshalAs(UnmanagedType.LPStr)] string guser,
            char cSystem,
            ApexStServerCallbacks callbacks
        );

        [DllImport(SkywayDllName, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Exit();
    }
}
