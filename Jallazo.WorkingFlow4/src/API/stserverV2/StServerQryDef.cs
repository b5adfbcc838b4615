/*
 * Cdecl delegate types for native callbacks: one takes a raw pointer argument, two take no
 * arguments and mark connection and disconnection.
 */
using System;
using System.Runtime.InteropServices;

namespace Jallazo.WorkingFlow4.API.stserverV2
{
    class StServerQryDef
    {

        #region 定义回调函数指针 C#

        //回调函数的指针
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_ETFIOPV(IntPtr para);
        /// <summary>
        /// The attribute applies per delegate; an omitted one falls back to the platform default
        /// convention.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_OnConnected();
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_OnDisconnected();

        #endregion

    }
}
