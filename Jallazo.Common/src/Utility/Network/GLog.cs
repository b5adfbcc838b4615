/*
 * Buffers timestamped log entries in memory and writes them to a per-day file under ./log. The
 * constructor opens that file for appending and starts a background thread that drains the shared
 * list every 300 ms under the static lock. LOG and LOG_Debug only queue entries, and they queue
 * nothing once the writer is null. Close stops the thread, waits for it, writes what remains and
 * closes the file.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Threading;
using System.Windows.Forms;


namespace Jallazo.Common.Utility.Network
{
	public class GLog
	{
        /// <summary>
        /// 一条最长日志
        /// </summary>
        private const int MaxLogSize = 200;
        private Thread m_thread = null;
        private List<string> m_lMsg = new List<string>();
        /// <summary>
        /// Being static, this lock is shared by every instance.
        /// </summary>
        private static readonly object m_lock = new object();

		private StreamWriter sw = null;
	    private bool m_bRun = true;

		public GLog()
		{
			string strLog = "./log/Marketlog_";
			if (!Directory.Exists("./log"))
				Directory.CreateDirectory("./log");

			strLog += DateTime.Now.ToString("yyyyMMdd") + ".log";
			sw = new StreamWriter(strLog, true);
			if (sw == null)
				return;
			sw.WriteLine("--------------MarketDll启动 V20231128--------------");

            m_thread = new Thread(LogThread);
            m_thread.IsBackground = true;
            m_thread.Start();
		}
        ~GLog()
        {
        }

		public void Close()
		{
		    m_bRun = false;
		    if (m_thread!=null)
		    {
		        // Waiting here keeps the background thread from writing after the writer below is
		        // closed and nulled.
		        m_thread.Join();
                m_thread = null;
		    }
            if (sw==null)
                return;
            WriteToLog();
            sw.WriteLine("--------------MarketDll关闭--------------");
			sw.Close();
			sw = null;
		}

		/// <param name="log"></param>
		public void LOG_Debug(string log)
		{
			if (sw == null)
				return;
			StringBuilder sb = new StringBuilder();
			sb.Append(DateTime.Now.ToString());
			sb.Append(" [DEBUG]");
			sb.Append(log);
			lock (m_lock)
			{
                m_lMsg.Add(sb.ToString());
			}

		}

		/// <param name="log"></param>
		/// <param name="i"></param>
		public void LOG(string log,int i=0)
		{
			if (sw == null)
				return;
            StringBuilder sb = new StringBuilder();
            sb.Append(DateTime.Now.ToString());
            sb.Append(" ");
			// A value of 1 adds a send tag, 2 adds a receive tag with the message's length, and 3
			// adds a send-failure tag; any other value adds no tag.
			switch(i)
			{
                case 1:
                    sb.Append("[发送]");
                    break;
                case 2:
                    sb.Append("[__接收][");
                    sb.Append(log.Length);
                    sb.Append(" Bytes]");
                    break;
                case 3:
                    sb.Append("[!!发送失败]");
                    break;
            }
            sb.Append(log);
            lock (m_lock)
            {
                // A 250-character entry keeps its first 180 and last 20 characters joined by
                // "......", so it ends up 206 characters long.
                if (sb.ToString().Length > MaxLogSize)
                    m_lMsg.Add(sb.ToString().Substring(0, 180) + "......" + sb.ToString().Substring(sb.ToString().Length - 20, 20));
                else
                    m_lMsg.Add(sb.ToString());
            }
		}

        private void LogThread()
        {
            while (m_bRun)
            {
                if(sw!=null)
                    WriteToLog();

                Thread.Sleep(300);
            }
        }
        private void WriteToLog()
        {
            lock (m_lock)
            {
                if (m_lMsg.Count <= 0)
                    return;
                foreach (string s in m_lMsg)
                {
                    try
                    {
                        sw.WriteLine(s);
                    }
                    catch (Exception)
                    {
                        // On a write error the rest of the entries are dropped, because the list
                        // is cleared anyway.
                        break;
                    }
                }
                m_lMsg.Clear();
                sw.Flush();
            }
        }
	}
}
