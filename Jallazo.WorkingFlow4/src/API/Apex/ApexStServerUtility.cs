/*
 * Declares native entry points in the stserver DLL: one starts a session from an address, send and
 * receive ports, a user, a system character and a callbacks object, and one exits it.
 */
using System.Runtime.InteropServices;
using Jallazo.WorkingFlow4.API.stserver;

namespace Jallazo.WorkingFlow4.API.Apex {
    internal class ApexStServerUtility {
        private const string SkywayDllName = "cef\\toraapis\\stserver\\StServerDllMoM.dll";

        /// <summary>
        /// Cdecl has to match how the DLL exports this function, or the stack is unbalanced after
        /// the call.
        /// </summary>
        [DllImport("cef\\toraapis\\stserver\\StServerDllMoM.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Init(string ip, int sendport, int recvport, string guser, char cSystem, ApexStServerCallbacks callbacks);

        [DllImport("cef\\toraapis\\stserver\\StServerDllMoM.dll", CallingConvention = CallingConvention.Cdecl)]
        public static extern int ReqSK_Exit();
    }
}
