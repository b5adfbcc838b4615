/*
 * Keeps one connection to a market data server: it connects, logs in, keeps the connection alive,
 * and turns the received byte stream into frames for JsonUtility. Init or ModifyConfig calls
 * FirstConnect, which starts RcvThread. If that first attempt fails, a background task retries
 * instead. Callers on other threads use the public methods, which only queue packets through
 * SendMsg. RcvThread alone sends them, receives data, runs the periodic health check and
 * heartbeat, and sends every subscription in m_subSet again after login or reconnect. Exit stops
 * the thread, cancels pending retries through m_connGen and closes the client.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using Jallazo.Common;


namespace Jallazo.Common.Utility.Network
{
    /// <summary>
    /// 行情数据接口
    /// </summary>
    public class TelnetUtility
    {
        #region 基本数据及其实现

        /// <summary>
        /// Shared by all instances, so each new object gets the next id: 1, 2, 3 and so on.
        /// </summary>
        private static int m_GID = 0;
        private int m_id = 0;//获取id，内部使用
        public int GetID(){ return m_id;}

        private int m_ucid;
        private TriggerPara m_trigger;
        private stMarketServer m_setting;
  
        /// <summary>
        /// The reconnect task, RcvThread and Exit all read or replace this client.
        /// </summary>
        private TelnetClient m_telnet = null;
        private JsonUtility m_json = null;
        private bool m_bRun = true;
        private System.Threading.Thread m_thread = null;

        /// <summary>
        /// Bytes received but not yet used by a whole frame, kept between ParseMsg calls.
        /// </summary>
        private List<byte> m_LeftMsg = new List<byte>();

        /// <summary>
        /// Outgoing packets queued by any thread; only RcvThread takes them out and sends them,
        /// under m_lockSend.
        /// </summary>
        private List<byte[]> m_lSendMsg = new List<byte[]>();
        private readonly object m_lockSend = new object();

        /// <summary>
        /// Symbols subscribed so far, sent again after login and after each successful reconnect;
        /// it is itself the lock for all access to it.
        /// </summary>
        private HashSet<string> m_subSet = new HashSet<string>();

        /// <summary>
        /// Set false by a parse or DataMain failure, which makes GetStatus report a broken
        /// connection until a reconnect succeeds.
        /// </summary>
        private bool bParseSuc = true;
        private FtdHeader ftdHeader = new FtdHeader(0);

        /// <summary>
        /// Connection generation; a retry task stops once this no longer matches the value it
        /// captured, and Exit increments it.
        /// </summary>
        private volatile int m_connGen = 0;

        #endregion

        public TelnetUtility()
        {
            m_id = ++m_GID;
        }
        
        /// <summary>
        /// Must be called once before any other use, since it creates the client and m_json that
        /// the other methods use without null checks.
        /// </summary>
        public bool Init(stMarketServer setting, TriggerPara trigger)
        {
            Console.WriteLine("初次配置:" + setting.sIP + ":" + setting.iPort);

            // The trigger is stamped with this instance's id before it is copied, so the stored
            // copy carries the id.
            trigger.id = m_id;
            m_setting = setting;
            m_trigger.Set(trigger);
            m_telnet = new TelnetClient();
            m_json = new JsonUtility(m_trigger);

            return FirstConnect();
        }

        /// <summary>
        /// Reuses the existing m_json and m_subSet, so the current subscriptions are sent again
        /// once the new connection logs in.
        /// </summary>
        public bool ModifyConfig(stMarketServer setting)
        {
            Console.WriteLine("修改连接配置:" + setting.sIP + ":" + setting.iPort);

            Exit();
            m_LeftMsg.Clear();
            // Exit leaves m_bRun false, so it must be set back before the new thread starts, or
            // RcvThread's loop would end at once.
            m_bRun = true;
            m_setting = setting;
            m_telnet = new TelnetClient();
            
            return FirstConnect();
        }

        /// <summary>
        /// Returns true only if the socket connected and the receive thread is alive; otherwise it
        /// starts retrying in the background and returns false.
        /// </summary>
        private bool FirstConnect()
        {
            bool success;
            var b = m_telnet.Connect(m_setting.sIP, m_setting.iPort, out success);

            if (success && m_telnet != null)
            {
                m_thread = new System.Threading.Thread(new System.Threading.ThreadStart(RcvThread));
                if (m_thread != null)
                    m_thread.Start();
            }

            success = success && m_thread != null && m_thread.IsAlive == true;

            if (success)
                LOG("首次连接成功:ucid_" + m_ucid); 
            else
            {
                //开启新线程后台连接
                int gen = m_connGen;
                // The retry task waits 10 seconds before each attempt and stops on success, on
                // Exit, or after a new connection cycle has bumped m_connGen.
                var taskReConnect = System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    int j = 0;
                    while (m_bRun && gen == m_connGen)
                    {
                        j++;
                        System.Threading.Thread.Sleep(10000);
                        // Checked again after the sleep, so an Exit during the wait does not lead
                        // to a connect on a stale configuration.
                        if (!m_bRun || gen != m_connGen)
                            return;

                        m_telnet.Connect(m_setting.sIP, m_setting.iPort, out success);
                        if (success && m_telnet != null)
                        {
                            m_thread = new System.Threading.Thread(new System.Threading.ThreadStart(RcvThread));
                            if (m_thread != null)
                            {
                                m_thread.Start();
                            }
                        }

                        success = success && m_thread != null && m_thread.IsAlive == true;
                        if (success)
                        {
                            LOG("断线重连,第" + j + "次成功:ucid_" + m_ucid);
                            return;
                        }
                    }
                });

                LOG("首次连接失败:" + b + ";" + m_ucid);
            }

            return success;
        }

        /// <summary>
        /// Each pass sleeps 100 ms and increments i. With per = 10, the health check runs every 100
        /// passes, about 10 s, and the heartbeat every 800 passes, about 80 s. Both run on the
        /// first pass, where i = 0, though network waits stretch these times.
        /// </summary>
        private void RcvThread()
        {
            byte[] buffer = new byte[0];
            int i = 0, per = 10;
            bool bForceFlushSub = false;
            
            var vecMsg = new List<byte[]>();

            bool bFirstLogin = true;
            while (m_bRun)
            {
                bForceFlushSub = false;
                if (m_telnet != null)
                {
                    //发送登录指令
                    if (bFirstLogin)
                    {
                        // The login is sent directly rather than queued, so it goes out before the
                        // subscriptions that SendAllSub queues.
                        m_telnet.Send(MsgFun.Build_UserLogin(m_id), 100);
                        System.Threading.Thread.Sleep(500);

                        //第一次登录后补发Sub
                        SendAllSub();
                        bFirstLogin = false;
                    }

                    //每(10*per)*100ms一次
                    if ((i % (10 * per)) == 0)
                    {
                        //线程内执行连接检查操作
                        bForceFlushSub = CheckAndReconnect();
                        // After a reconnect, the login queued by CheckAndReconnect is ahead of the
                        // subscriptions queued here, so the server gets them in that order. A
                        // heartbeat is also sent on this same pass.
                        if (bForceFlushSub)
                            SendAllSub();
                    }

                    //每(80*per)*100ms一次
                    if ((i % (80 * per)) == 0 || bForceFlushSub)
                    {
                        m_telnet.Send(MsgFun.Build_HeartBeat(), 100);
                    }

                    //发送队列中的指令
                    lock (m_lockSend)
                    {
                        // The queue is copied out under the lock and sent after the lock is
                        // released, so callers are not blocked while the network sends.
                        m_lSendMsg.ForEach(m => vecMsg.Add(m));
                        m_lSendMsg.Clear();
                    }

                    foreach (var msg in vecMsg)
                        m_telnet.Send(msg, 100);
                    vecMsg.Clear();

                    //接受并处理消息
                    buffer = m_telnet.ReceiveBytes();
                    // Any bytes received go to ParseMsg, which may hold a partial frame until more
                    // data arrives.
                    if (buffer.Length != 0)
                        ParseMsg(buffer);
                }

                //100ms一次循环
                System.Threading.Thread.Sleep(100);
                i++;
            }

            LOG("数据接收结束");
        }

        /// <summary>
        /// Only queues the packets; the loop in RcvThread sends them later.
        /// </summary>
        private void SendAllSub()
        {
            int count;
            lock (m_subSet)
            {
                foreach (var syscode in m_subSet)
                    SendMsg(MsgFun.Build_Subscribe(m_id, syscode));
                count = m_subSet.Count();
            }
            LOG("重新订阅行情(总数" + count + ")");
        }

        /// <summary>
        /// Does nothing while GetStatus is true. It returns true only when a reconnect was tried
        /// and succeeded, which tells the caller to send the subscriptions again.
        /// </summary>
        private bool CheckAndReconnect()
        {
            bool success = false;
            if (!GetStatus())
            {
                LOG("[重连开始]");
                // Leftover bytes belong to the old stream and would corrupt frame parsing on the
                // new one.
                m_LeftMsg.Clear();
                // Resets the heartbeat state so HeartBeatValid does not report a failure right
                // after reconnecting.
                m_json.SetHeartBeat();
                string err = m_telnet.ReConnect(out success);
                if (success)
                {
                    bParseSuc = true;
                    LOG("[重连成功]");
                    SendMsg(MsgFun.Build_UserLogin(m_id));
                }
                else
                {
                    LOG("[重连失败]" + err);
                }
            }
            return success;
        }

        /// <summary>
        /// ucf判定标注是否已经断开连接
        /// </summary>
        /// <returns></returns>
        public bool GetStatus()
        {
            //连接状态
            if (m_telnet == null || !m_telnet.Connected)
                return false;

            //收发线程是否已退出
            if (!m_bRun || m_thread == null || !m_thread.IsAlive)
                return false;

            //发送心跳状态是否正常
            if (!m_json.HeartBeatValid())
                return false;
            // A failure recorded by ParseMsg counts as a broken link, so the next periodic check
            // forces a reconnect.
            if (!bParseSuc)
                return false;

            return true;
        }

        #region 核心处理
        
        /// <summary>
        /// Null or empty packets are dropped, for example when a builder returns nothing.
        /// </summary>
        void SendMsg(byte[] msg)
        {
            if (msg == null || msg.Length == 0)
                return;

            lock (m_lockSend)
            {
                m_lSendMsg.Add(msg);
            }
        }

        #endregion

        #region  核心处理

        /// <summary>
        /// Each frame is a 4-byte prefix followed by exHeaderLength and contentLength bytes. Whole
        /// frames go to DataMain and are removed; a partial tail is kept for the next call.
        /// </summary>
        private void ParseMsg(byte[] msg)
        {
            try
            {
                m_LeftMsg.AddRange(msg);

                while (m_LeftMsg.Count > 0)
                {
                    int iLen = m_LeftMsg.Count();
                    // Four bytes or fewer cannot hold more than the prefix, so it waits for more
                    // data.
                    if (iLen <= 4) break;

                    if (MsgFun.ParseHead(ref m_LeftMsg, ref ftdHeader))
                    {
                        // Total frame size. For example, with exHeaderLength 0 and contentLength
                        // 20, i = 24, and 24 bytes are needed before the frame is handled.
                        int i = 4 + ftdHeader.exHeaderLength + ftdHeader.contentLength;
                        if (iLen >= i)
                        {
                            // DataMain receives the bytes after the 4-byte prefix.
                            if (!m_json.DataMain(ref ftdHeader, m_LeftMsg.GetRange(4, i - 4)))
                            {
                                LOG("DataMain Error");
                                bParseSuc = false;
                            }
                            // The frame is removed even when DataMain fails, so the next frame
                            // starts at offset 0.
                            m_LeftMsg.RemoveRange(0, i);
                        }
                        else break;

                    }
                }
            }
            catch (Exception ex)
            {
                LOG("解析异常:" + ex.Message);
                // After any exception, GetStatus reports a failure, and the next check reconnects
                // and clears m_LeftMsg.
                bParseSuc = false;
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        public void Exit()
        {
            LOG("准备退出");
            // Ends RcvThread's loop and any retry task; Join then waits for the current pass, up
            // to 100 ms of sleep plus any network waits.
            m_bRun = false;
            m_connGen++;
            if (m_thread != null)
            {
                m_thread.Join();
                m_thread = null;
            }

            try
            {
                m_telnet.Close();
                m_telnet = null;
            }
            catch (Exception ex)
            {
                LOG("退出异常:" + ex.Message);
            }
            LOG("退出成功");
        }
        
        private void LOG(string str)
        {
            Console.WriteLine("{数据接口" + m_id + "}" + str);
        }

        #region 外部访问
        /// <summary>
        /// 订阅推送
        /// </summary>
        /// <param name="syscode"></param>
        public void Subscribe_M(string syscode)
        {
            // While the connection is down, the request is neither sent nor added to m_subSet, so
            // a later reconnect does not send it again.
            if (GetStatus() == false)
                return;
            SendMsg(MsgFun.Build_Subscribe(m_id, syscode));
            LOG("订阅分时推送:" + syscode);
            lock (m_subSet)
                m_subSet.Add(syscode);
        }
        public void Subscribe_M(List<string> list)
        {
            if (GetStatus() == false)
                return;
            // Lists are sent as one packet. The set is updated only after the packet is queued.
            if (list.Count() == 0)
            {
                LOG("订阅分时数目为零");
                return;
            }

            SendMsg(MsgFun.Build_Subscribe(m_id, list));
            LOG("订阅分时推送:数量:" + list.Count());
            lock (m_subSet)
                foreach (var str in list)
                    m_subSet.Add(str);
        }
        /// <summary>
        /// 退订推送
        /// </summary>
        /// <param name="syscode"></param>
        public void UnSubscribe_M(string syscode)
        {
            if (GetStatus() == false)
                return;

            // Empty symbols are ignored after the status check.
            if (string.IsNullOrEmpty(syscode))
                return;
            SendMsg(MsgFun.Build_UnSubscribe(m_id, syscode));
            LOG("退订分时推送:" + syscode);
            lock (m_subSet)
                m_subSet.Remove(syscode);
        }

        public void UnSubscribe_M(List<string> list)
        {
            if (GetStatus() == false)
                return;
            if (list.Count() == 0)
            {
                LOG("退订分时数目为零");
                return;
            }

            SendMsg(MsgFun.Build_UnSubscribe(m_id, list));
            LOG("退订分时推送:数量:" + list.Count());
            lock (m_subSet)
                foreach (var str in list)
                    m_subSet.Remove(str);
        }

        /// <summary>
        /// 获取K线数据
        /// </summary>
        /// <param name="instrumentid"></param>
        /// <param name="subtype"></param>
        /// <param name="startdate"></param>
        /// <param name="enddate"></param>
        public void Subscribe_K(string instrumentid, eKDataType subtype, string startdate, string enddate)
        {
            if (GetStatus() == false)
                return;

            // Dates must be YYYYMMDD. Fixed-width digit strings compare in date order, so a start
            // date later than the end date is rejected.
            if (!GCommon.IsStandardDayYYYYMMDD(startdate) || !GCommon.IsStandardDayYYYYMMDD(enddate) ||
                string.Compare(startdate, enddate) > 0)
            {
                LOG("查询历史K线2 Error:" + startdate + ";" + enddate);
                return;
            }

            // The request id is recorded in m_json with the symbol and type, so the reply can be
            // matched to this query.
            int reqsid = GID.GetNextID();
            m_json.AddQryRecord(reqsid, instrumentid, subtype);

            //将交易所时间转化为北京时间的时间戳
            long fromtime = GCommon.GetTimeStamp_BJ(Int32.Parse(startdate.Substring(0, 4)),
            Int32.Parse(startdate.Substring(4, 2)), Int32.Parse(startdate.Substring(6, 2)), 0, 0, 1, 0);
            // The range runs from 00:00:01 on the start day to 23:59:59 on the end day.
            long totime = GCommon.GetTimeStamp_BJ(Int32.Parse(enddate.Substring(0, 4)),
            Int32.Parse(enddate.Substring(4, 2)), Int32.Parse(enddate.Substring(6, 2)), 23, 59, 59, 0);
            
            SendMsg(MsgFun.Build_QryKDataByTime(reqsid, instrumentid, subtype, fromtime, totime));
            LOG("查询历史K线2:" + instrumentid + ";" + subtype.ToString() + ";" + startdate.ToString() + "-" + enddate.ToString() +
                ";" + fromtime.ToString() + "-" + totime.ToString() + ";ReqId:" + reqsid);
        }

        /// <summary>
        /// 获取K线数据
        /// </summary>
        /// <param name="instrumentid"></param>
        /// <param name="subtype"></param>
        /// <param name="fromtime"></param>
        /// <param name="totime"></param>
        public void Subscribe_K(string instrumentid, eKDataType subtype, long fromtime, long totime)
        {
            if (GetStatus() == false)
                return;
            int reqsid = GID.GetNextID();
            m_json.AddQryRecord(reqsid, instrumentid, subtype);

            SendMsg(MsgFun.Build_QryKDataByTime(reqsid, instrumentid, subtype, fromtime, totime));
            LOG("查询历史K线3:" + instrumentid + ";" + subtype.ToString() + ";" + fromtime + "-" + totime +
                ";ReqId:" + reqsid);
        }

        /// <summary>
        /// 获取K线数据
        /// </summary>
        /// <param name="instrumentid"></param>
        /// <param name="subtype"></param>
        /// <param name="count"></param>
        public void Subscribe_K(string instrumentid, eKDataType subtype, int count = -500)
        {
            if (GetStatus() == false)
            {
            }

            //获取一个id来标记这条查询
            int reqsid = GID.GetNextID();
            //做标记
            m_json.AddQryRecord(reqsid, instrumentid, subtype);

            //发送请求
            SendMsg(MsgFun.Build_QryKDataByCount(reqsid, instrumentid, subtype, count));
            LOG("查询历史K线:" + instrumentid + ";" + subtype.ToString() + ";ReqId:" + reqsid);
        }

        /// <summary>
        /// 订阅当日历史分时
        /// </summary>
        /// <param name="syscode"></param>
        public void Subscribe_TodayMHistory(string syscode)
        {
            if (GetStatus() == false)
                return;
            var reqsid = GID.GetNextID();

            // date is passed by ref, so the log shows whatever value Build_QryTimeLine leaves in
            // it.
            string date = "";
            // The query is recorded as one-minute data for reply matching.
            m_json.AddQryRecord(reqsid, syscode, eKDataType.KDATATYPE_ONE_MIN);

            SendMsg(MsgFun.Build_QryTimeLine(reqsid, syscode, ref date));
            LOG("查询当日历史分时:" + syscode + ";ReqId:" + reqsid + ";TradingDay:" + date);
        }
        #endregion
        #endregion
    }
}
