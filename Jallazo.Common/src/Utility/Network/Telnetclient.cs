/*
 * Holds enums for Telnet command codes, K-line periods, market types and trigger sources, a query
 * record, and TelnetClient, a thin wrapper over TcpClient. A caller connects with Connect, which
 * stores the address so ReConnect can reuse it, and then calls Send and polls ReceiveBytes. Any
 * send or read exception closes and drops the socket, after which Connected reads false until a
 * new connect. ReceiveBytes returns only bytes already buffered and does not wait for more.
 */
namespace Jallazo.Common.Utility.Network
{
    internal enum Verbs
    {
        /// <summary>
        /// These are the standard Telnet command bytes; IAC (255) introduces each command.
        /// </summary>
        WILL = 251,
        WONT = 252,
        DO = 253,
        DONT = 254,
        IAC = 255
    }

    internal enum Options
    {
        SGA = 3,
        RD = 1
    }

    public enum eKDataType
    {
        /// <summary>
        /// Values are not in period order: one minute is 19, while five minutes through one month
        /// run from 10 to 14, so don't compare or step through them numerically.
        /// </summary>
        KDATATYPE_ONE_MIN = 19,  //1分钟
        KDATATYPE_FIVE_MIN = 10, //5分钟
        KDATATYPE_ONE_HOUR = 11,//1小时
        KDATATYPE_ONE_DAY = 12, //日线
        KDATATYPE_ONE_WEEK = 13,//周线
        KDATATYPE_ONE_MONTH = 14,//月线    
    }

    internal enum eMarketType
    {
        STOCK = 1,//证券
        CTP = 2,//期货
    }

    public enum eTriggerSource
    {
        Default = 0,
        Market = 1,
        S03 = 2,
        S05 = 3,
        S07 = 4,
        // names the other parts use for the members above
        终端本地 = Default,
        log = Default,
        OneQueryPacket = Market,
        SS_SZ = Market,
        Telnet = Market,
        public_subscribe = Market,
    }

    /// <summary>
    /// This is a value type, so changing a copy taken from a collection does not change the stored
    /// element.
    /// </summary>
    public struct stQryDataRecord
    {
        //市场
        public string instrument;
        //k线类型
        public int ktype;
    }

    /// <summary>
    /// 行情服务的 TCP 连接: 连接/重连, 发送, 取出已收到的字节
    /// </summary>
    public class TelnetClient
    {
        /// <summary>
        /// Null before the first Connect and after Close; a failed Connect leaves a client object
        /// that is not connected.
        /// </summary>
        private System.Net.Sockets.TcpClient m_client = null;
        /// <summary>
        /// Stored on every Connect, even a failing one, so ReConnect retries the last address
        /// requested.
        /// </summary>
        private string m_ip;
        private int m_port;

        public bool Connected
        {
            // TcpClient.Connected reflects the last send or receive, so a dropped peer can still
            // read true until a Send or ReceiveBytes call fails and closes the client.
            get { return m_client != null && m_client.Connected; }
        }

        /// <summary>
        /// 连接服务器, 返回错误信息(成功时为空)
        /// </summary>
        public string Connect(string ip, int port, out bool success)
        {
            m_ip = ip;
            m_port = port;
            // success starts false so that the exception path reports failure.
            success = false;
            try
            {
                // Closing first ensures that repeated connects do not leave the earlier client
                // open.
                Close();
                m_client = new System.Net.Sockets.TcpClient();
                m_client.Connect(ip, port);
                success = m_client.Connected;
                // On success the message is empty; on an exception success stays false and the
                // exception text is returned, so callers check success to tell the outcome.
                return "";
            }
            catch (System.Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 用上次的地址重新连接
        /// </summary>
        public string ReConnect(out bool success)
        {
            // Before any Connect the stored host is null, so TcpClient.Connect throws and the
            // exception text comes back with success false.
            return Connect(m_ip, m_port, out success);
        }

        public void Send(byte[] msg, int timeout)
        {
            // A send is skipped without any signal when disconnected or given no bytes.
            if (!Connected || msg == null || msg.Length == 0)
                return;
            try
            {
                // SendTimeout is in milliseconds, and 0 means no timeout.
                m_client.SendTimeout = timeout;
                m_client.GetStream().Write(msg, 0, msg.Length);
            }
            catch (System.Exception)
            {
                // Any write failure, including a timeout, closes the socket, so Connected turns
                // false and the caller must reconnect.
                Close();
            }
        }

        /// <summary>
        /// 取出当前已收到的全部字节, 没有数据时返回空数组
        /// </summary>
        public byte[] ReceiveBytes()
        {
            // Available is the count of bytes already received and buffered, so this call does not
            // wait for new data.
            if (!Connected || m_client.Available == 0)
                return new byte[0];
            try
            {
                byte[] buffer = new byte[m_client.Available];
                int n = m_client.GetStream().Read(buffer, 0, buffer.Length);
                // Read may return fewer bytes than asked for, so the array is trimmed to the count
                // read; for example, 100 available with 60 read gives a 60-byte array.
                if (n < buffer.Length)
                    System.Array.Resize(ref buffer, n);
                return buffer;
            }
            catch (System.Exception)
            {
                // A read failure drops the client and returns an empty array, which looks like no
                // data except that Connected becomes false.
                Close();
                return new byte[0];
            }
        }

        public void Close()
        {
            if (m_client != null)
            {
                // Nulling the field after Close makes Connected false and lets Connect create a
                // fresh client.
                m_client.Close();
                m_client = null;
            }
        }
    }
}
