using System;
using System.Runtime.InteropServices;

namespace Jallazo.WorkingFlow4.API.stserver
{
    /// <summary>
    /// StServer行情回调定义
    /// </summary>
    internal class StServerQryDef
    {
        /*********************************************************************************************/
        /// <summary>
        /// RtnSK_ETFIOPV 回调
        /// </summary>
        /// <param name="para">非托管数据指针</param>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_ETFIOPV(IntPtr para);

        /*********************************************************************************************/
        /// <summary>
        /// 连接成功回调
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_OnConnected();

        /*********************************************************************************************/
        /// <summary>
        /// 断开连接回调
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void RtnSK_OnDisconnected();
    }
}
