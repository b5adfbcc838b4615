/*
 * Declares a host descriptor struct that pairs a system type with a node string, and binds two
 * int-returning functions exported by a native DLL, both called with the cdecl convention under
 * explicit entry-point names.
 */
using System.Runtime.InteropServices;

namespace Jallazo.Common.Utility
{
    /// <summary>
    /// 协同配置系统 主机类
    /// </summary>
    public struct stSysNode
    {
        public eSysType sys;
        public string node;
        public stSysNode(eSysType sys, string node) { this.sys = sys; this.node = node; }
    }

    public class PlatFormCheckUtility
    {
        public const string    DllName  = "PlatFormCheck.dll";

        [DllImport(DllName, CallingConvention=CallingConvention.Cdecl, EntryPoint="IsVirtualMachine1")]
        public static extern int IsVirtualMachine1();

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, EntryPoint = "IsVirtualMachine2")]
        public static extern int IsVirtualMachine2();
    }
}
