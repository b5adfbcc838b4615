/*
 * Queues log messages from any thread and writes them on one writer thread, encrypting each line
 * with AESCoder. Init creates the log folder, opens a dated trace file as a Trace listener, queues
 * the startup lines and starts the writer thread. Trade messages are appended to a separate dated
 * trade file; all other kinds go through Trace.WriteLine. Close sets the stop flag and closes
 * Trace and the writer, so messages enqueued after it are not written.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using System.Diagnostics;

namespace Jallazo.Common.Utility
{
    /// <summary>
    /// 交易记录：使用"交易： + {0}"的方式进行写入日志，交易日志不在Trace中进行记录
    /// </summary>
    public class TraceHelper
    {
        /// <summary>
        /// This is the only instance, since the constructor is private.
        /// </summary>
        public static readonly TraceHelper Default = new TraceHelper();
        /// <summary>
        /// The yyyyMMdd date taken at the last Init. File names use it, so a process running past
        /// midnight keeps writing to the files named for the Init date.
        /// </summary>
        public static string CurrDate = null;

        private string tradeLogPath;
        private StreamWriter logWriter = null;
        
        struct TraceLogDef
        {
            public TraceLogType traceLogType;
            public string msg;
        }
        enum TraceLogType
        {
            Information, Error, Assert, Trade
        }
        /// <summary>
        /// Producers only enqueue and the writer thread is the only consumer, so logging callers
        /// never wait on file I/O.
        /// </summary>
        private readonly ConcurrentQueue<TraceLogDef> traceLogs = new ConcurrentQueue<TraceLogDef>();
        private TraceHelper() { }

        public void Init()
        {
            if (!Directory.Exists("log"))
            {
                Directory.CreateDirectory("log");
            }
            CurrDate = DateTime.Now.ToString("yyyyMMdd");
            tradeLogPath = "log/trade" + CurrDate + ".log";
            // Closes a writer left over from an earlier Init before a new one is opened.
            if (logWriter != null)
            {
                logWriter.Close();
            }
            // FileMode.Append keeps earlier content, so a second run on the same day adds to the
            // same trace file.
            logWriter = new StreamWriter(new FileStream("log/trace" + CurrDate + ".log", FileMode.Append), AppConstantString.SystemEncoding);
            Trace.Listeners.Add(new TextWriterTraceListener(logWriter, "jallazoTraceListeners"));
            // AutoFlush makes Trace flush its listeners after every write, so lines reach disk
            // without an explicit Flush.
            Trace.AutoFlush = true;
            Info(">>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");
            Info(">>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>程序启动>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");

            string version = "客户端版本:" + Global.CurrentVersion;
            // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one.
            if (IntPtr.Size == 8)
            {
                version += "（64位）";
            }
            else
            {
                version += "（32位）";
            }
            Info(version + "（" + Global.ClientName + "）");

            // A new Thread is a foreground thread by default, so the process does not exit until
            // Close sets isStop. The startup lines queued above are written once this thread runs.
            thread = new System.Threading.Thread(new System.Threading.ThreadStart(doWriteLog));
            thread.Start();
        }
        public void Info(string msg)
        {
            Log(msg, TraceLogType.Information);
        }
        public void Error(string msg)
        {
            Log(msg, TraceLogType.Error);
        }
        public void Assert(bool cond, string msg)
        {
            // Logs only when cond is true.
            if (cond) Log(msg, TraceLogType.Assert);
        }
        public void Trade(string msg)
        {
            Log(msg, TraceLogType.Trade);
        }
        public void Trade(bool cond, string msg)
        {
            if (cond) Log(msg, TraceLogType.Trade);
        }
        /// <summary>
        /// Only enqueues. A message reaches disk once the writer thread started by Init dequeues
        /// it.
        /// </summary>
        private void Log(string sMsg, TraceLogType stTraceLogType)
        {
            var tDef = new TraceLogDef() { msg = sMsg, traceLogType = stTraceLogType };
            traceLogs.Enqueue(tDef);
        }
        private bool isStop = false;
        private System.Threading.Thread thread = null;
        private void doWriteLog()
        {
            while (!isStop)
            {
                // When the queue is empty the loop polls every 10 ms.
                if (traceLogs.IsEmpty)
                    Thread.Sleep(10);
                else
                {
                    // Drains the whole queue before isStop is checked again.
                    while (true)
                    {
                        TraceLogDef stMsg;
                        if (!traceLogs.TryDequeue(out stMsg))
                            break;

                        var logTitle = "";
                        switch (stMsg.traceLogType)
                        {
                            case TraceLogType.Information:
                                logTitle = "信息";
                                break;
                            case TraceLogType.Error:
                                logTitle = "错误";
                                break;
                            case TraceLogType.Assert:
                                logTitle = "条件";
                                break;
                            case TraceLogType.Trade:
                                logTitle = "交易";
                                break;
                        }
                        if (stMsg.traceLogType == TraceLogType.Trade)
                        {
                            try
                            {
                                // Each trade line is the text "HHmmss: label: message", encrypted
                                // as a whole. For example, message "abc" at 09:30:05 writes
                                // encrypt("093005: " + label + ": abc"). AppendAllLines opens and
                                // closes the trade file on every message.
                                File.AppendAllLines(tradeLogPath, new string[] { AESCoder.encrypt(DateTime.Now.ToString("HHmmss") + ": " + logTitle + ": " + stMsg.msg) });
                            }
                            catch (Exception)
                            {
                                // A failed append drops just that message and the loop moves on to
                                // the next one.
                                continue;
                            }
                        }
                        else
                        {
                            // This line goes to every registered Trace listener, including the
                            // file listener added by Init.
                            Trace.WriteLine(AESCoder.encrypt(DateTime.Now.ToString("HHmmss") + ": " + logTitle + ": " + stMsg.msg));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Does not wait for the writer thread. The thread exits at its next isStop check, after
        /// finishing any batch it is draining.
        /// </summary>
        public void Close()
        {
            isStop = true;
            thread = null;
            Trace.Close();
            logWriter.Close();
        }
    }
}
