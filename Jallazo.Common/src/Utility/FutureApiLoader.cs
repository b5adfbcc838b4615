/*
 * Preloads the futures trader native library from cef\toraapis\future, a path resolved against the
 * current working directory. It first points the Windows DLL search path at that folder so the
 * library's dependencies can be found there.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Jallazo.Common.Utility
{
    public static class FutureApiLoader
    {
        [DllImport("kernel32.dll", SetLastError = true)]
        static extern bool SetDllDirectory(string lpPathName);

        [DllImport("kernel32.dll", SetLastError = true)]
        static extern IntPtr LoadLibrary(string lpFileName);

        public static void LoadFutureTraderApi()
        {
            var traderDllDir = Path.GetFullPath("cef\\toraapis\\future");
            var fullpathTraderApiPath = Path.Combine(traderDllDir, "thosttraderapi.dll");

            // Passing null restores the default search order before the folder is set; a failure
            // of either call is only logged, never thrown.
            SetDllDirectory(null);
            if (!SetDllDirectory(traderDllDir))
            {
                TraceHelper.Default.Error("SetDllDirectory failed");
            }

            IntPtr ret2 = LoadLibrary(fullpathTraderApiPath);
            if (ret2 == IntPtr.Zero)
            {
                TraceHelper.Default.Error("LoadLibrary(thosttraderapi.dll) failed");
            }
        }
    }
}
