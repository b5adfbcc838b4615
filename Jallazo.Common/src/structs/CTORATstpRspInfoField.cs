using System.Runtime.InteropServices;

namespace Jallazo.Common.structs
{
    /// <summary>
    /// 响应信息 (TORA)，APIMarshalHelper 从回报指针读出
    /// </summary>
    public struct CTORATstpRspInfoField
    {
        /// <summary>
        /// 错误代码
        /// </summary>
        public int ErrorID;
        /// <summary>
        /// 错误信息
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 81)]
        public string ErrorMsg;
    }
}
