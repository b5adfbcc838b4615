/*
 * Wraps a native library through P/Invoke behind a static class. Init preloads libzmq.dll and
 * StVIPDll.dll from the application base directory, registers a struct of callback delegates and
 * starts the connection while the working directory points at a log-ready folder. The request
 * methods pass a message and a sequence id straight to the native side. The native side answers
 * through callbacks that turn ANSI pointers into strings, log some of them, and forward them to
 * the single IVipDllEvents listener. All state is static and shared: the loaded and initialized
 * flags, the listener and the callback struct, so Init must succeed before requests are made and
 * before Exit does any native work.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jallazo.Common.Utility;

namespace Jallazo.Framework.CommonPart
{
    /// <summary>
    /// StVIPDll.dll (依赖 libzmq.dll) 的 C# P/Invoke。
    /// 委托须缓存引用，防止 GC 回收后原生回调崩溃。
    /// </summary>
    internal static class VipDllNative
    {
        /// <summary>
        /// Used both by every DllImport below and by EnsureLoaded to build the absolute path it
        /// preloads.
        /// </summary>
        private const string DllName = "StVIPDll.dll";

        /// <summary>
        /// Set only after both libraries load; if a load throws it stays false, so the next Init
        /// tries again.
        /// </summary>
        private static bool _loaded;
        /// <summary>
        /// True only when the last ReqVIP_Init returned 0; Exit checks it before calling native
        /// code.
        /// </summary>
        private static bool _inited;

        // 委托必须缓存引用(静态字段)，防止 GC 后 C++ 回调到已回收帧导致崩溃
        private static IVipDllEvents _listener;
        /// <summary>
        /// Holds the struct last passed to ReqVIP_Init; each Init replaces it.
        /// </summary>
        private static VipCallbacks _callbacks;

        // 先显式加载 libzmq.dll，再加载依赖它的 StVIPDll.dll，
        // 绕开按名 P/Invoke 解析
        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        private static extern IntPtr LoadLibrary(string lpFileName);
        /// <summary>
        /// Passed by value to ReqVIP_Init with Sequential layout, so the field order is the order
        /// of the function pointers native code receives; reordering or inserting fields changes
        /// which slot gets which callback.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct VipCallbacks
        {
            public InitCb Init;
            public ConnectedCb Connected;
            public ConnectedCb Disconnected;
            public StartCb Start;
            /// <summary>
            /// Stop, Restart, ProcessStatus and Upload share the StartCb signature (success,
            /// sequence id, body pointer).
            /// </summary>
            public StartCb Stop;
            public StartCb Restart;
            public StartCb ProcessStatus;
            public StartCb Upload;
            public DownloadCb Download;
            /// <summary>
            /// List shares the DownloadCb shape, including the trailing last argument that is
            /// forwarded unchanged.
            /// </summary>
            public DownloadCb List;
        }

        /// <summary>
        /// Cdecl on every callback type must match the native caller's convention, or the stack is
        /// left unbalanced on return.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void InitCb(bool success, IntPtr msg);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void ConnectedCb();
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void StartCb(bool success, int sequenceId, IntPtr body);
        /// <summary>
        /// Unlike StartCb, body comes first here; OnDownload and OnList keep that order when
        /// forwarding.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void DownloadCb(IntPtr body, bool success, int sequenceId, IntPtr errmsg, int last);

        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int ReqVIP_Init(string ip, int sendPort, int recvPort, string guser, char cSystem, VipCallbacks callbacks);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int ReqVIP_Exit();
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int ReqVIP_StartService(string msg, int sequenceId);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int ReqVIP_StopService(string msg, int sequenceId);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int ReqVIP_RestartService(string msg, int sequenceId);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int ReqVIP_ProcessStatus(string msg, int sequenceId);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int ReqVIP_UploadFile(string msg, int sequenceId);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int ReqVIP_DownloadFile(string msg, int sequenceId);
        [DllImport(DllName, CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
        private static extern int ReqVIP_ListFiles(string msg, int sequenceId);

        /// <summary>初始化并激活连接。</summary>
        public static int Init(string ip, int sendPort, int recvPort, string guser, IVipDllEvents listener)
        {
            // The listener is set before the native init, so callbacks fired during ReqVIP_Init
            // already reach it; a later Init replaces any earlier listener.
            _listener = listener;
            // The struct points at the static readonly delegate fields, which live as long as the
            // app domain, so the function pointers handed to native code stay valid.
            _callbacks = new VipCallbacks
            {
                Init = _cbInit,
                Connected = _cbConnected,
                Disconnected = _cbDisconnected,
                Start = _cbStart,
                Stop = _cbStop,
                Restart = _cbRestart,
                ProcessStatus = _cbProcessStatus,
                Upload = _cbUpload,
                Download = _cbDownload,
                List = _cbList,
            };

            // 原生代码需要当前工作目录下存在 log 子目录，
            // 因此切换到 nativ\viplog 下调用
            string origDir = Directory.GetCurrentDirectory();
            // Relative to the working directory at call time, e.g. C:\app gives
            // C:\app\nativ/viplog; CreateDirectory makes every missing level and does nothing when
            // they already exist.
            string nativeRoot = Path.Combine(origDir, "nativ/viplog");
            Directory.CreateDirectory(Path.Combine(nativeRoot, "log"));
            int rst;
            try
            {
                // The working directory is process-wide, so any other thread resolving relative
                // paths during this window sees nativeRoot.
                Directory.SetCurrentDirectory(nativeRoot);
                // Loading sits inside the try, so a DllNotFoundException still restores the
                // original directory through finally, propagates to the caller and leaves _inited
                // unchanged.
                EnsureLoaded();
                // A null guser is sent as an empty string.
                rst = ReqVIP_Init(ip, sendPort, recvPort, guser ?? "", 'V', _callbacks);
            }
            finally
            {
                Directory.SetCurrentDirectory(origDir);
            }
            // Any nonzero result leaves the wrapper uninitialized, which makes a later Exit skip
            // ReqVIP_Exit; the code is logged and returned unchanged.
            _inited = rst == 0;
            TraceHelper.Default.Info(string.Format("VipConOrder Init ret={0}, ip={1}, guser={2}", rst, ip, guser));
            return rst;
        }

        public static void Exit()
        {
            // 未 Init 成功则不调 Exit
            if (!_inited)
            {
                _listener = null;
                return;
            }
            // Exceptions from the native exit are discarded so the state below is reset in every
            // case.
            try { ReqVIP_Exit(); } catch { }
            _inited = false;
            // Clearing the listener after ReqVIP_Exit lets callbacks raised during exit still
            // reach it; later callbacks are dropped by the null check.
            _listener = null;
        }

        /// <summary>
        /// Each pass-through returns the native int result directly; the outcome arrives later
        /// through the callback of the same kind, which carries a sequenceId. Init must have
        /// succeeded first.
        /// </summary>
        public static int Start(string msg, int sequenceId) { return ReqVIP_StartService(msg, sequenceId); }
        public static int Stop(string msg, int sequenceId) { return ReqVIP_StopService(msg, sequenceId); }
        public static int Restart(string msg, int sequenceId) { return ReqVIP_RestartService(msg, sequenceId); }
        public static int ProcessStatus(string msg, int sequenceId) { return ReqVIP_ProcessStatus(msg, sequenceId); }
        public static int Download(string msg, int sequenceId) { return ReqVIP_DownloadFile(msg, sequenceId); }
        public static int Upload(string msg, int sequenceId) { return ReqVIP_UploadFile(msg, sequenceId); }
        public static int ListFiles(string msg, int sequenceId) { return ReqVIP_ListFiles(msg, sequenceId); }

        // ---------------- 载入 ----------------

        private static void EnsureLoaded()
        {
            // Runs LoadLibrary at most once per successful load.
            if (_loaded) return;
            // 先按绝对路径 LoadLibrary libzmq.dll，
            // 再显式加载依赖它的 StVIPDll.dll，
            // 从而绕开 .NET DllImport 按库名解析的问题
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Paths come from the application base directory, not from the working directory Init
            // has just switched to.
            string zmq = Path.Combine(dir, "libzmq.dll");
            string vip = Path.Combine(dir, DllName);
            // GetLastWin32Error is meaningful here because LoadLibrary is declared with
            // SetLastError = true; the Win32Exception message describes the load failure.
            if (LoadLibrary(zmq) == IntPtr.Zero)
                throw new DllNotFoundException("无法加载 libzmq.dll。" + new Win32Exception(Marshal.GetLastWin32Error()).Message);
            if (LoadLibrary(vip) == IntPtr.Zero)
                throw new DllNotFoundException("无法加载 StVIPDll.dll。" + new Win32Exception(Marshal.GetLastWin32Error()).Message);
            _loaded = true;
        }


        // ---------------- 回调汇聚 ----------------

        private static readonly InitCb _cbInit = OnInit;
        private static readonly ConnectedCb _cbConnected = OnConnected;
        private static readonly ConnectedCb _cbDisconnected = OnDisconnected;
        private static readonly StartCb _cbStart = OnStart;
        private static readonly StartCb _cbStop = OnStop;
        private static readonly StartCb _cbRestart = OnRestart;
        private static readonly StartCb _cbProcessStatus = OnProcessStatus;
        private static readonly StartCb _cbUpload = OnUpload;
        private static readonly DownloadCb _cbDownload = OnDownload;
        private static readonly DownloadCb _cbList = OnList;

        /// <summary>
        /// Maps a null pointer, or a null conversion result, to an empty string, so listeners never
        /// receive a null string.
        /// </summary>
        private static string Ansi(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero) return "";
            return Marshal.PtrToStringAnsi(ptr) ?? "";
        }

        /// <summary>
        /// Every callback copies _listener to a local before the null check, so an Exit that clears
        /// it between the check and the call cannot cause a NullReferenceException.
        /// </summary>
        private static void OnInit(bool success, IntPtr msg)
        {
            // Exceptions are logged here instead of unwinding back into the native caller.
            try
            {
                string m = Ansi(msg);
                TraceHelper.Default.Info(string.Format("VipConOrder OnInit success={0}, msg={1}", success, m));
                var h = _listener; if (h != null) h.OnInit(success, m);
            }
            catch (Exception ex) { TraceHelper.Default.Error("VipConOrder OnInit 异常: " + ex.Message); }
        }
        /// <summary>
        /// Connection events carry no data; they are logged outside the try and then forwarded.
        /// </summary>
        private static void OnConnected()
        {
            TraceHelper.Default.Info("VipConOrder OnConnected");
            try { var h = _listener; if (h != null) h.OnConnected(); }
            catch (Exception ex) { TraceHelper.Default.Error("VipConOrder OnConnected 异常: " + ex.Message); }
        }
        private static void OnDisconnected()
        {
            TraceHelper.Default.Info("VipConOrder OnDisconnected");
            try { var h = _listener; if (h != null) h.OnDisconnected(); }
            catch (Exception ex) { TraceHelper.Default.Error("VipConOrder OnDisconnected 异常: " + ex.Message); }
        }
        private static void OnStart(bool success, int sequenceId, IntPtr body)
        {
            // OnStart, OnStop and OnRestart forward without logging, while OnProcessStatus and
            // OnUpload log the full body first.
            try { var h = _listener; if (h != null) h.OnStart(success, sequenceId, Ansi(body)); }
            catch (Exception ex) { TraceHelper.Default.Error("VipConOrder OnStart 异常: " + ex.Message); }
        }
        private static void OnStop(bool success, int sequenceId, IntPtr body)
        {
            try { var h = _listener; if (h != null) h.OnStop(success, sequenceId, Ansi(body)); }
            catch (Exception ex) { TraceHelper.Default.Error("VipConOrder OnStop 异常: " + ex.Message); }
        }
        private static void OnRestart(bool success, int sequenceId, IntPtr body)
        {
            try { var h = _listener; if (h != null) h.OnRestart(success, sequenceId, Ansi(body)); }
            catch (Exception ex) { TraceHelper.Default.Error("VipConOrder OnRestart 异常: " + ex.Message); }
        }
        private static void OnProcessStatus(bool success, int sequenceId, IntPtr body)
        {
            // The body is converted once and reused for both the log line and the listener.
            string b = Ansi(body);
            TraceHelper.Default.Info(string.Format("VipConOrder OnProcessStatus success={0}, seq={1}, body={2}", success, sequenceId, b));
            try { var h = _listener; if (h != null) h.OnProcessStatus(success, sequenceId, b); }
            catch (Exception ex) { TraceHelper.Default.Error("VipConOrder OnProcessStatus 异常: " + ex.Message); }
        }
        private static void OnUpload(bool success, int sequenceId, IntPtr body)
        {
            string b = Ansi(body);
            TraceHelper.Default.Info(string.Format("VipConOrder OnUpload success={0}, seq={1}, body={2}", success, sequenceId, b));
            try { var h = _listener; if (h != null) h.OnUpload(success, sequenceId, b); }
            catch (Exception ex) { TraceHelper.Default.Error("VipConOrder OnUpload 异常: " + ex.Message); }
        }
        private static void OnDownload(IntPtr body, bool success, int sequenceId, IntPtr errmsg, int last)
        {
            string b = Ansi(body);
            // Logs the body length rather than its content, plus the error text.
            TraceHelper.Default.Info(string.Format("VipConOrder OnDownload success={0}, seq={1}, last={2}, len={3}, errmsg={4}", success, sequenceId, last, b.Length, Ansi(errmsg)));
            try { var h = _listener; if (h != null) h.OnDownload(b, success, sequenceId, Ansi(errmsg), last); }
            catch (Exception ex) { TraceHelper.Default.Error("VipConOrder OnDownload 异常: " + ex.Message); }
        }
        /// <summary>
        /// Forwards without logging, using the same argument order as OnDownload.
        /// </summary>
        private static void OnList(IntPtr body, bool success, int sequenceId, IntPtr errmsg, int last)
        {
            try { var h = _listener; if (h != null) h.OnList(Ansi(body), success, sequenceId, Ansi(errmsg), last); }
            catch (Exception ex) { TraceHelper.Default.Error("VipConOrder OnList 异常: " + ex.Message); }
        }
    }

    /// <summary>原生回调转发接口</summary>
    internal interface IVipDllEvents
    {
        /// <summary>
        /// Called from the native callbacks through VipDllNative; exceptions thrown by an
        /// implementation are logged and discarded there.
        /// </summary>
        void OnInit(bool success, string message);
        void OnConnected();
        void OnDisconnected();
        void OnStart(bool success, int sequenceId, string body);
        void OnStop(bool success, int sequenceId, string body);
        void OnRestart(bool success, int sequenceId, string body);
        void OnProcessStatus(bool success, int sequenceId, string body);
        void OnUpload(bool success, int sequenceId, string body);
        /// <summary>
        /// Body comes first, mirroring the native DownloadCb order; last is passed through exactly
        /// as native code supplied it.
        /// </summary>
        void OnDownload(string body, bool success, int sequenceId, string errmsg, int last);
        void OnList(string body, bool success, int sequenceId, string errmsg, int last);
    }
}
