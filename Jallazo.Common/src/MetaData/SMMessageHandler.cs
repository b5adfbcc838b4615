/*
 * Exchanges JSON messages through named memory-mapped files, one per code in messageCodes. Each
 * file is named "code|Global.CurrentProcessId" and guarded by a named mutex whose name adds
 * "#lock". SMMessageClientHandler creates the mappings and writes requests, and
 * SMMessageMarketMonitorHandler opens the existing ones and writes responses. After AssignHandler,
 * BaseSMMessage.UpdateMemory queues a message, and one background thread drains the queue every
 * second into HandleMessage. A second thread polls every mapping each second through
 * NotifyResponse, raises NofitySMMessageUpdated when the other side's flag is set, then writes the
 * message back with that flag cleared.
 */
using Newtonsoft.Json;
using Jallazo.Common.Utility;
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Wraps one named memory-mapped file. Create or Open must run before any read, write or Close,
    /// because mmf stays null until one of them does.
    /// </summary>
    public class SharedMemory
    {
        // MMF名称（唯一）
        public string MmfName;
        // 内存映射文
        private System.IO.MemoryMappedFiles.MemoryMappedFile mmf;
        /// <summary>
        /// Create overwrites this value and Open never reads it, since an opened mapping keeps the
        /// size its creator gave it.
        /// </summary>
        private long mmfSize = 1024L;

        /// <summary>
        /// CreateOrOpen attaches to an existing mapping of the same name instead of failing. A
        /// second Create with the same name therefore shares the same memory.
        /// </summary>
        public void Create(string name,long size) 
        {
            this.MmfName = name;
            this.mmfSize = size;
            mmf =
           System.IO.MemoryMappedFiles.MemoryMappedFile.CreateOrOpen(
           this.MmfName, this.mmfSize,
           System.IO.MemoryMappedFiles.MemoryMappedFileAccess.ReadWrite);
        }
        /// <summary>
        /// OpenExisting throws FileNotFoundException when no mapping with this name exists, so the
        /// creating side has to run first.
        /// </summary>
        public void Open(string name) 
        {
            //打开已经存在的内存映射文件
            mmf = System.IO.MemoryMappedFiles.MemoryMappedFile.OpenExisting(name);
        }

        #region 通过视图写内存文件
        /// <summary>
        /// 通过视图写内存文件
        /// </summary>
        /// <param name="text">待写入内存文件的数据</param>
        public void WriteWithStream(string text)
        {
            // The view is never cleared, so a shorter text written over a longer one leaves old
            // bytes behind it. The '#' terminator lets the reader cut at the first '#', which also
            // means a '#' inside the payload truncates it there.
            text += "#";
            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(text);

            // Every write starts at offset zero of a new view. A buffer larger than the mapping's
            // capacity makes Write throw.
            using (System.IO.MemoryMappedFiles.MemoryMappedViewStream stream = mmf.CreateViewStream())
            {
                stream.Write(buffer, 0, buffer.Length);
            }
        }

        #endregion

        #region 通过视图读内存文件
        /// <summary>
        /// 通过视图读内存文件
        /// </summary>
        /// <returns></returns>
        public string ReadWithStream()
        {
            // Reads the whole view in 2048-byte chunks until Read returns 0. The full buffer is
            // appended on each pass, so the list holds more bytes than the payload; the cut at '#'
            // removes them.
            System.Collections.Generic.List<byte> list = new System.Collections.Generic.List<byte>(10000);
            using (System.IO.MemoryMappedFiles.MemoryMappedViewStream stream = mmf.CreateViewStream())
            {
                byte[] buffer = new byte[2048];
                int len = 0;
                do
                {
                    len = stream.Read(buffer, 0, buffer.Length);
                    list.AddRange(buffer);
                } while (len != 0);
            }

            // A mapping that has never been written decodes to zero bytes with no '#', so the
            // method returns the empty string.
            string strResult = System.Text.Encoding.UTF8.GetString(list.ToArray());
            //获取宏#的索引
            var iMark = strResult.IndexOf('#');
            if (iMark >= 0)
                strResult = strResult.Substring(0, iMark);
            else
                strResult = "";
            return strResult;
        }
        #endregion

        public void Close() 
        {
            this.mmf.Dispose();
        }
    }





    /// <summary>
    /// Base of every message stored in shared memory. ToString serializes the whole object, so
    /// MessageCode and both update flags travel with the payload and show which side wrote last.
    /// </summary>
    public abstract class BaseSMMessage
    {
        public SMMessageCodeType MessageCode { get; set; } = SMMessageCodeType.SM_MCT_Dft;

        public bool ReqUpdated { get; set; }

        public bool RspUpdated { get; set; }

        /// <summary>
        /// Request and Response set the two flags opposite each other. Each side's NotifyResponse
        /// acts only on the flag the other side set, then clears it.
        /// </summary>
        public void Request()
        {
            ReqUpdated = true;
            RspUpdated = false;
        }

        public void Response()
        {
            ReqUpdated = false;
            RspUpdated = true;
        }

        /// <summary>
        /// Only queues the message through the static handler. The actual write happens on the
        /// handler's thread on its next one-second pass.
        /// </summary>
        public void UpdateMemory()
        {
            SMMessageHandler.UpdateToMemory(this);
        }

        public override string ToString()
        {
            // This JSON text is exactly what lands in the mapping. Json.NET includes public fields
            // as well as properties, so the flags on CombCondItem are carried too.
            return JsonConvert.SerializeObject(this);
        }
    }

    public class TUnitMessage : BaseSMMessage
    {
        public string securityID { get; set; }

        public string securityName { get; set; }

        public double price { get; set; }
    }





    /// <summary>
    /// Carries the deserialized message to NofitySMMessageUpdated subscribers.
    /// </summary>
    public class SMMessageNofityEvtArgs : EventArgs
    {
        public BaseSMMessage message;
    }

    /// <summary>
    /// The base constructor calls the virtual IniMemory before starting both threads, so a subclass
    /// must build memorys there rather than in its own constructor body.
    /// </summary>
    public class SMMessageHandler
    {
        public static void AssignHandler(SMMessageHandler handler)
        {
            Handler = handler;
        }

        public static void UpdateToMemory(BaseSMMessage message)
        {
            Handler.updateMemory(message);
        }

        /// <summary>
        /// Handler is null until AssignHandler runs, so UpdateToMemory called earlier throws
        /// NullReferenceException.
        /// </summary>
        public static SMMessageHandler Handler { get; private set; }

        /// <summary>
        /// Raised on the polling thread while the mapping's named mutex is held. A subscriber that
        /// blocks stalls the polling loop and the other side's writes to that mapping.
        /// </summary>
        public event EventHandler<SMMessageNofityEvtArgs> NofitySMMessageUpdated;

        /// <summary>
        /// Any thread can enqueue through updateMemory. Only the msgHandler thread dequeues.
        /// </summary>
        readonly ConcurrentQueue<BaseSMMessage> messages = new ConcurrentQueue<BaseSMMessage>();

        /// <summary>
        /// Keys have the form "code|processId". handleRsp passes the part before '|' to
        /// NotifyResponse as the code name.
        /// </summary>
        protected readonly ConcurrentDictionary<string, SharedMemory> memorys = new ConcurrentDictionary<string, SharedMemory>();
        protected SMMessageCodeType[] messageCodes = new SMMessageCodeType[]
        {
            SMMessageCodeType.SM_MCT_StkCombCondA,
            SMMessageCodeType.SM_MCT_StkCombCondB,
            SMMessageCodeType.SM_MCT_CrtCombCondA,
            SMMessageCodeType.SM_MCT_CrtCombCondB
        };

        private Thread msgHandler = null;
        private Thread rspHandler = null;

        /// <summary>
        /// Only the finalizer sets these to false. Each loop checks its flag once per pass and
        /// returns on the next pass after that.
        /// </summary>
        bool ctnUpdate = true;
        bool ctnReadRsp = true;

        public SMMessageHandler()
        {
            IniMemory();
            msgHandler = new Thread(handleMessage);
            rspHandler = new Thread(handleRsp);
            msgHandler.IsBackground = true;
            rspHandler.IsBackground = true;
            msgHandler.Start();
            rspHandler.Start();
        }

        ~SMMessageHandler()
        {
            ctnUpdate = false;
            ctnReadRsp = false;
            memorys.Values.ToList().ForEach(x => x.Close());
            memorys.Clear();
        }

        #region private method
        /// <summary>
        /// 将需要写入内存的msg放入队列中
        /// </summary>
        /// <param name="message"></param>
        void updateMemory(BaseSMMessage message)
        {
            messages.Enqueue(message);
        }

        /// <summary>
        /// Count is snapshotted so messages enqueued during a pass wait for the next one. For
        /// example, with 3 queued and 2 added mid-pass, 3 are written now and 2 about a second
        /// later. Messages sharing a code overwrite each other in the mapping.
        /// </summary>
        void handleMessage()
        {
            while (true)
            {
                if (!ctnUpdate)
                    return;

                if (!messages.IsEmpty)
                {
                    var count = messages.Count;
                    for (int i = 0; i < count; i++)
                    {
                        BaseSMMessage msg;
                        if (messages.TryDequeue(out msg))
                        {
                            HandleMessage(msg);
                        }
                    }
                }

                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// ToArray snapshots the dictionary so concurrent adds cannot disturb the loop. A key such
        /// as "SM_MCT_StkCombCondB|1234" yields "SM_MCT_StkCombCondB", which matches the nameof
        /// cases in the subclasses.
        /// </summary>
        void handleRsp()
        {
            while (true)
            {
                if (!ctnReadRsp)
                    return;

                if (!memorys.IsEmpty)
                {
                    var ms = memorys.ToArray();
                    foreach (var item in ms)
                    {
                        NotifyResponse(item.Key.Split('|')[0], item.Value);
                    }
                }

                Thread.Sleep(1000);
            }
        }
        #endregion

        protected void notifyMessage(BaseSMMessage msg)
        {
            if (NofitySMMessageUpdated != null)
                NofitySMMessageUpdated.Invoke(this, new SMMessageNofityEvtArgs { message = msg });
        }

        /// <summary>
        /// The base adds no mappings, so handleRsp has nothing to poll and HandleMessage finds
        /// nothing to write.
        /// </summary>
        public virtual void IniMemory()
        {
        }

        public virtual void HandleMessage(BaseSMMessage msg)
        {
        }

        public virtual void NotifyResponse(string codeTx, SharedMemory memory)
        {
        }
    }

    public class SMMessageClientHandler : SMMessageHandler
    {

        /// <summary>
        /// Creates a 1,048,576-byte mapping for each of the four codes. A serialized message plus
        /// its '#' must fit in that space.
        /// </summary>
        public override void IniMemory()
        {
            foreach (var item in messageCodes)
            {
                SharedMemory memory = new SharedMemory();
                memory.Create(string.Format("{0}|{1}", item, Global.CurrentProcessId), 1024 * 1024);
                memorys.TryAdd(string.Format("{0}|{1}", item, Global.CurrentProcessId), memory);
            }
        }

        /// <summary>
        /// A message whose code has no mapping, such as the default SM_MCT_Dft, is dropped without
        /// notice. Request() runs before serialization, so the stored JSON shows ReqUpdated true
        /// and RspUpdated false.
        /// </summary>
        public override void HandleMessage(BaseSMMessage msg)
        {
            var name = string.Format("{0}|{1}", msg.MessageCode, Global.CurrentProcessId);
            SharedMemory memory;
            if (memorys.TryGetValue(name, out memory))
            {
                msg.Request();
                using (var mutex = new Mutex(false, name + "#lock"))
                {
                    // AbandonedMutexException still hands over ownership, so the write goes ahead
                    // and the finally block releases the mutex.
                    try { mutex.WaitOne(); } catch (AbandonedMutexException) { }
                    try
                    {
                        memory.WriteWithStream(msg.ToString());
                    }
                    finally
                    {
                        mutex.ReleaseMutex();
                    }
                }
            }
        }

        /// <summary>
        /// Reacts only to the B codes and only when RspUpdated is set. The read, the event and the
        /// write-back with the flag cleared all happen under one mutex hold, so the other side
        /// cannot write in between and the next poll does not report the same response twice.
        /// </summary>
        public override void NotifyResponse(string codeTx, SharedMemory memory)
        {
            using (var mutex = new Mutex(false, string.Format("{0}|{1}#lock", codeTx, Global.CurrentProcessId)))
            {
            try { mutex.WaitOne(); } catch (AbandonedMutexException) { }
            try
            {
            var text = memory.ReadWithStream();
            if(text!=null)
            switch (codeTx)
            {
                // nameof yields the enum member's name, which matches the first segment of the
                // mapping key.
                case nameof(SMMessageCodeType.SM_MCT_StkCombCondB):
                case nameof(SMMessageCodeType.SM_MCT_CrtCombCondB):
                        try
                        {
                            var msg = JsonConvert.DeserializeObject<CombCondMessage>(text);
                            if (msg != null && msg.RspUpdated)
                            {
                                notifyMessage(msg);
                                msg.RspUpdated = false;
                                memory.WriteWithStream(msg.ToString());
                            }
                            
                        }
                        catch (Exception ex)
                        {
                            TraceHelper.Default.Info(text);
                            TraceHelper.Default.Error(ex.ToString());
                        }
                    break;
            }
            }
            finally
            {
                mutex.ReleaseMutex();
            }
            }
        }
    }

    /// <summary>
    /// Opening side: IniMemory opens the mappings the client side created. If they do not exist
    /// yet, the base constructor throws.
    /// </summary>
    public class SMMessageMarketMonitorHandler : SMMessageHandler
    {

        public override void IniMemory()
        {
            foreach (var item in messageCodes)
            {
                SharedMemory memory = new SharedMemory();
                memory.Open(string.Format("{0}|{1}", item, Global.CurrentProcessId));
                memorys.TryAdd(string.Format("{0}|{1}", item, Global.CurrentProcessId), memory);
            }
        }


        /// <summary>
        /// A code without a cached mapping is opened on the spot. That mapping is not added to
        /// memorys, so it is reopened on every call and never polled.
        /// </summary>
        public override void HandleMessage(BaseSMMessage msg)
        {
            var name = string.Format("{0}|{1}", msg.MessageCode, Global.CurrentProcessId);
            SharedMemory memory;
            if (!memorys.TryGetValue(name, out memory))
            {
                memory = new SharedMemory();
                memory.Open(name);
            }
            // Marks the message as a response, so the client side's B-code check sees RspUpdated.
            msg.Response();
            using (var mutex = new Mutex(false, name + "#lock"))
            {
                try { mutex.WaitOne(); } catch (AbandonedMutexException) { }
                try
                {
                    memory.WriteWithStream(msg.ToString());
                }
                finally
                {
                    mutex.ReleaseMutex();
                }
            }
        }

        /// <summary>
        /// Mirror of the client side: it handles the A codes and reacts to ReqUpdated, clearing
        /// that flag after notifying.
        /// </summary>
        public override void NotifyResponse(string codeTx, SharedMemory memory)
        {
            using (var mutex = new Mutex(false, string.Format("{0}|{1}#lock", codeTx, Global.CurrentProcessId)))
            {
            try { mutex.WaitOne(); } catch (AbandonedMutexException) { }
            try
            {
            var text = memory.ReadWithStream();
            if (text != null)
                switch (codeTx)
                {
                    case nameof(SMMessageCodeType.SM_MCT_StkCombCondA):
                    case nameof(SMMessageCodeType.SM_MCT_CrtCombCondA):
                        // As on the client side, a deserialization error is logged and the
                        // mapping is left as it is.
                        try
                        {
                            var msg = JsonConvert.DeserializeObject<CombCondMessage>(text);
                            if (msg != null && msg.ReqUpdated)
                            {
                                notifyMessage(msg);
                                msg.ReqUpdated = false;
                                memory.WriteWithStream(msg.ToString());
                            }
                        }
                        catch (Exception ex)
                        {
                            TraceHelper.Default.Info(text);
                            TraceHelper.Default.Error(ex.ToString());
                        }
                        break;
                }
            }
            finally
            {
                mutex.ReleaseMutex();
            }
            }
        }
    }

    /// <summary>
    /// Both NotifyResponse methods deserialize every combination-condition code into this type,
    /// whichever A or B mapping they read.
    /// </summary>
    public class CombCondMessage : BaseSMMessage
    {
        /// <summary>
        /// 所有该用户的组合条件交易
        /// </summary>
        public System.Collections.Generic.List<CombCondData> CombCondDatas { get; set; }

        public string MarketIp { get; set; }

        public int MarketPort { get; set; }

        /// <summary>
        /// 运行中并且组合条件触发的组合条件交易
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<CombCondData> HasTriggerOrChange()
        {
            // Picks running entries that have at least one condition either triggered but not yet
            // marked updated, or with a changed value. Where throws if CombCondDatas is null, and
            // Any throws if an entry's Conds is null.
            return this.CombCondDatas.Where(x => x.IsRunning && x.Conds.Any((y => (y.IsTrigger && !y.IsUpdated) || y.IsValueChanged))).ToList();
        }

        public void SetTriggerUpdated(System.Collections.Generic.List<CombCondData> data) 
        {
            // Acknowledges what HasTriggerOrChange reported: triggered conditions become updated
            // and value-change flags are cleared. Passing the same list back to HasTriggerOrChange
            // then returns nothing until something changes again.
            data.ForEach(x => x.Conds.ForEach(y => { if (y.IsTrigger && !y.IsUpdated) y.IsUpdated = true;if (y.IsValueChanged) y.IsValueChanged = false; }));
        }
    }

    public class CombCondData
    {
        /// <summary>
        /// 组合条件交易Id
        /// </summary>
        public string CombCondId { get; set; }

        /// <summary>
        /// 标的代码
        /// </summary>
        public string SecurityID { get; set; }

        /// <summary>
        /// 交易所ID
        /// </summary>
        public char ExchangeID { get; set; }

        /// <summary>
        /// 价格间隔
        /// </summary>
        public double PriceTick { get; set; }

        /// <summary>
        /// 品种Id
        /// </summary>
        public char ProductId { get; set; }

        /// <summary>
        /// 获取价格间隔小数点位数
        /// </summary>
        public int PriceTickNum
        {
            get
            {
                // The count assumes one digit before the point. For example, 0.01 gives "0.01",
                // length 4, result 2. Text without a '.', such as "1", or a culture that uses a
                // comma separator, returns 3.
                var str = PriceTick.ToString();
                if (str.Contains(".")) 
                {
                    return str.Length - 2;
                }
                else return 3;
            }
        }

        public string SysCode
        {
            get
            {
                // Exchange '2' gives .SZ, '4' gives .BJ and anything else .SH. For example,
                // SecurityID "000001" with '2' gives "000001.SZ".
                var str = ".SH";
                if (ExchangeID == '2')
                {
                    str = ".SZ";
                }
                else if (ExchangeID == '4')
                {
                    str = ".BJ";
                }
                return SecurityID + str;
            }
        }

        /// <summary>
        /// MACD条件参数[快速平均线数, 慢速平均线树, 信号线]
        /// </summary>
        public int[] MACDParam { get; set; }

        /// <summary>
        /// KDJ条件参数[K线周期, D线周期, J线周期]
        /// </summary>
        public int[] KDJParam { get; set; }

        /// <summary>
        /// 是否运行中
        /// </summary>
        public bool IsRunning { get; set; }

        /// <summary>
        /// 组合条件交易 具体条件
        /// </summary>
        public System.Collections.Generic.List<CombCondItem> Conds { get; set; }
    }

    public class CombCondItem
    {
        /// <summary>
        /// 条件类型
        /// </summary>
        public char CondType { get; set; }

        /// <summary>
        /// 实时条件 
        /// </summary>
        public char RealTimeCond { get; set; }

        /// <summary>
        /// 实时条件 - 周期 
        /// </summary>
        public char RealTimeCondPeriod { get; set; }

        /// <summary>
        /// 实时条件 - 参数 
        /// </summary>
        public string RealTimeCondParam { get; set; }

        /// <summary>
        /// 均线 - 级别
        /// </summary>
        public char MALevel { get; set; }

        /// <summary>
        /// 均线 - 条件
        /// </summary>
        public char MACond { get; set; }

        /// <summary>
        /// 均线 - 参数
        /// </summary>
        public string MAParam { get; set; }

        /// <summary>
        /// 技术指标 - 级别
        /// </summary>
        public char IndexLevel { get; set; }

        /// <summary>
        /// 技术指标 - 位置
        /// </summary>
        public char IndexLocation { get; set; }

        /// <summary>
        /// 技术指标 - 条件
        /// </summary>
        public char IndexCond { get; set; }

        /// <summary>
        /// 是否已触发
        /// </summary>
        public bool IsTrigger { get; set; }

        public string CondValue
        {
            get
            {
                return condValue;
            }
            set
            {
                // Sets IsValueChanged only when the value actually differs, so assigning the same
                // string again is not reported by HasTriggerOrChange.
                if (condValue != value)
                {
                    condValue = value;
                    IsValueChanged = true;
                }
            }
        }

        /// <summary>
        /// 条件值
        /// </summary>
        string condValue = "NA";

        /// <summary>
        /// 是否已四引擎中更新
        /// </summary>
        public bool IsUpdated = false;

        public bool IsValueChanged = false;
    }
}
