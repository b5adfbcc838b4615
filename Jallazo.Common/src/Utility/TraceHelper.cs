/*
 * Queues log messages from any thread and writes them on one background thread. Info, Error,
 * Assert and Trade only enqueue; the loop started by Init drains the queue, prefixes each message
 * with the write time and a type label, encrypts the line with AESCoder, and sends trade lines to
 * a daily trade file and the rest through System.Diagnostics.Trace to a daily trace file. Init
 * sets up the directory, the listener and the thread, so messages logged before it wait in the
 * queue. Close stops the loop and closes the writer.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Jallazo.Common.Utility
{
    public class TraceHelper
    {

        private struct TraceLogDef
        {
            public TraceLogType traceLogType;
            public string msg;
        }

        private enum TraceLogType
        {
            Information, Error, Assert, Trade
        }
        /// <summary>
        /// Single shared instance; the constructor is private.
        /// </summary>
        public static readonly TraceHelper Default = new TraceHelper();
        /// <summary>
        /// Date stamp in yyyyMMdd form, fixed at each Init; both log file names are built from it.
        /// </summary>
        public static string CurrDate = null;
        private string tradeLogPath;
        private StreamWriter logWriter = null;
        private readonly ConcurrentQueue<TraceLogDef> traceLogs = new ConcurrentQueue<TraceLogDef>();
        private Thread thread = null;
        /// <summary>
        /// Set by Close to end the drain loop; nothing in this class clears it.
        /// </summary>
        private bool isStop = false;
        private TraceHelper()
        {

        }

        public void Init()
        {
            if (!Directory.Exists("log"))
            {
                Directory.CreateDirectory("log");
            }
            CurrDate = DateTime.Now.ToString("yyyyMMdd");
            tradeLogPath = "log/trade" + CurrDate + ".log";


            // On a repeat Init the old listener is removed by name and its writer closed before
            // the new one is opened, so lines are not written twice.
            if (logWriter != null)
            {
                Trace.Listeners.Remove("jallazoTraceListeners");
                logWriter.Close();
            }

            // FileMode.Append creates the file or continues an existing one for the same date.
            logWriter = new StreamWriter(new FileStream("log/trace" + CurrDate + ".log", FileMode.Append), AppConstantString.SystemEncoding);
            Trace.Listeners.Add(new TextWriterTraceListener(logWriter, "jallazoTraceListeners"));
            // Flushes after every Trace write so the file is current even without Close.
            Trace.AutoFlush = true;
            Info(">>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");
            Info(">>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>程序启动>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>");

            string s = "客户端版本:" + Global.CurrentVersion;
            // IntPtr is 8 bytes in a 64-bit process and 4 in a 32-bit one.
            if (IntPtr.Size == 8)
            {
                s += "（64位）";
            }
            else
            {
                s += "（32位）";
            }
            Info(s + "（" + Global.ClientName + "）");

            // One writer thread per instance; a repeat Init leaves a live thread running.
            if (thread == null || !thread.IsAlive)
            {
                thread = new Thread(new ThreadStart(this.doWriteLog));
                thread.Start();
            }
        }

        public void Info(string msg)
        {
            this.Log(msg, TraceLogType.Information);
        }

        public void Error(string msg)
        {
            this.Log(msg, TraceLogType.Error);
        }

        /// <summary>
        /// Logs when cond is true, the reverse of Debug.Assert.
        /// </summary>
        public void Assert(bool cond, string msg)
        {
            if (cond)
            {
                this.Log(msg, TraceLogType.Assert);
            }
        }


        /// <summary>
        /// 写入交易日志
        /// </summary>
        /// <param name="msg"></param>
        public void Trade(string msg)
        {
            this.Log(msg, TraceLogType.Trade);
        }

        /// <summary>
        /// 写入交易日志
        /// </summary>
        /// <param name="cond"></param>
        /// <param name="msg"></param>
        public void Trade(bool cond, string msg)
        {
            if (cond)
            {
                this.Log(msg, TraceLogType.Trade);
            }
        }

        /// <summary>
        /// Only enqueues, so callers never wait on file I/O.
        /// </summary>
        private void Log(string sMsg, TraceLogType stTraceLogType)
        {
            TraceLogDef tallog = new TraceLogDef
            {
                msg = sMsg,
                traceLogType = stTraceLogType
            };

            traceLogs.Enqueue(tallog);
        }

        private void doWriteLog()
        {
            while (!isStop)
            {
                // Polls every 10 ms while idle; once messages exist, it drains the whole queue
                // before checking isStop again.
                if (traceLogs.IsEmpty) Thread.Sleep(10);
                else while (traceLogs.TryDequeue(out TraceLogDef tallog))
                {
                    string desc = "";
                    switch (tallog.traceLogType)
                    {
                        case TraceLogType.Information:
                            desc = "信息";
                            break;
                        case TraceLogType.Error:
                            desc = "错误";
                            break;
                        case TraceLogType.Assert:
                            desc = "条件";
                            break;
                        case TraceLogType.Trade:
                            desc = "交易";
                            break;
                    }
                    // Trade entries bypass Trace; every other entry reaches all registered Trace
                    // listeners, not only the trace file.
                    if (tallog.traceLogType == TraceLogType.Trade)
                    {
                        try
                        {
                            // AppendAllLines opens and closes the trade file for each line, and a
                            // failed write drops the message silently. The timestamp is taken at
                            // write time, not when Log was called.
                            File.AppendAllLines(tradeLogPath, new string[] { AESCoder.encrypt(DateTime.Now.ToString("HHmmss") + ": " + desc + ": " + tallog.msg) });
                        }
                        catch (Exception)
                        {
                            // ignore
                        }
                    }
                    else
                        Trace.WriteLine(AESCoder.encrypt(DateTime.Now.ToString("HHmmss") + ": " + desc + ": " + tallog.msg));
                }
            }
        }

        public void Close()
        {
            // The thread is not joined, so messages still queued when the loop exits may not be
            // written.
            isStop = true;
            thread = null;
            Trace.Close();
            this.logWriter.Close();
        }
    }
}
