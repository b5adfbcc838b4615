/*
 * Wraps a named memory-mapped region that holds one UTF-8 string ended by '#'. Also provides a
 * base handler that moves shared-memory messages on two background threads. Messages given to
 * UpdateToMemory are queued and passed to the HandleMessage hook once a second. Once a second each
 * registered SharedMemory in memorys is also passed to NotifyResponse. Subclasses fill memorys in
 * IniMemory and raise NofitySMMessageUpdated through notifyMessage, while the base hooks do
 * nothing.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.IO.MemoryMappedFiles;
using Jallazo.Common.Utility;
using Newtonsoft.Json;

namespace Jallazo.Common.MetaData
{
    public class SharedMemory
    {
        public string MmfName;
     
        private long mmfSize = 1024;     //1KB

        private MemoryMappedFile mmf;

        public void Create(string name, long size)
        {
            this.MmfName = name;
            this.mmfSize = size;

            // CreateOrOpen attaches to an existing mapping of the same name instead of failing.
            mmf = MemoryMappedFile.CreateOrOpen(MmfName, this.mmfSize, MemoryMappedFileAccess.ReadWrite);
        }
        public void Open(string name)
        {
            // Opens by name only, so MmfName and mmfSize keep their previous values.
            mmf = MemoryMappedFile.OpenExisting(name);
        }

        public void WriteWithStream(string text)
        {
            // '#' ends the message for ReadWithStream, so text containing '#' is cut there on
            // read. Example: "ab" is written as the three bytes of "ab#".
            text += "#"; //自定义边界

            Byte[] buffer = Encoding.UTF8.GetBytes(text);
            // Each write starts at offset 0 and does not clear the rest, so a shorter message
            // leaves older bytes after its '#'. Writing past the view's end throws.
            using (MemoryMappedViewStream stream = mmf.CreateViewStream())
            {
                stream.Write(buffer, 0, buffer.Length);
            }
        }

        public string ReadWithStream()
        {
            List<byte> readBytes = new List<byte>(10000);

            byte[] buffer = new Byte[2048];

            int totalBytes = 0;
            int bytesRead = 0;

            using (MemoryMappedViewStream stream = mmf.CreateViewStream())
            {
                // Reads the whole view in 2048-byte chunks until Read returns 0.
                do
                {
                    bytesRead = stream.Read(buffer, 0, buffer.Length);


                    totalBytes = totalBytes + bytesRead;

                    readBytes.AddRange(buffer);

                } while (bytesRead != 0);
            }
 

            string received = Encoding.UTF8.GetString(readBytes.ToArray());

            // Keeps only the text before the first '#'. With no '#' in the view the result is
            // empty.
            int boundaryIndex = received.IndexOf('#');
            if (boundaryIndex >= 0)
                received = received.Substring(0, boundaryIndex);
            else
            {
                received = "";
            }

            return received;
        }
        public void Close()
        {
            mmf.Dispose();
        }
    }

    public class SMMessageNofityEvtArgs:EventArgs
    {
        public BaseSMMessage message;
    }

    public class SMMessageHandler
    {
        /// <summary>
        /// Set through AssignHandler; UpdateToMemory needs it assigned first.
        /// </summary>
        public static SMMessageHandler Handler { get; private set; }

        public static void AssignHandler(SMMessageHandler handler)
        {
            Handler = handler;
        }

        public static void UpdateToMemory(BaseSMMessage message)
        {
            Handler.updateMemory(message);
        }
        public event EventHandler<SMMessageNofityEvtArgs> NofitySMMessageUpdated;

        private readonly ConcurrentQueue<BaseSMMessage> messages = new ConcurrentQueue<BaseSMMessage>();

        protected readonly ConcurrentDictionary<string, SharedMemory>
             memorys = new ConcurrentDictionary<string, SharedMemory>();

        /// <summary>
        /// Four codes exposed to subclasses; this class does not read them.
        /// </summary>
        protected SMMessageCodeType[] messageCodes = new SMMessageCodeType[]
        {
           SMMessageCodeType.SM_MCT_StkCombCondA,
           SMMessageCodeType.SM_MCT_StkCombCondB,
           SMMessageCodeType.SM_MCT_CrtCombCondA,
           SMMessageCodeType.SM_MCT_CrtCombCondB
        };

        private Thread msgHandler = null;
        private Thread rspHandler = null;

        private bool ctnUpdate = true;
        private bool ctnReadRsp = true;

        public SMMessageHandler()
        {
            // Virtual call from the constructor: an override runs before the derived constructor's
            // body, so its fields may not be set yet.
            IniMemory();

            msgHandler = new Thread(handleMessage);
            rspHandler = new Thread(handleRsp);

            msgHandler.IsBackground = true;
            rspHandler.IsBackground = true;

            msgHandler.Start();
            rspHandler.Start();
        }

        /// <summary>
        /// Stops both loops and closes every mapping when the finalizer runs.
        /// </summary>
        ~SMMessageHandler()
        {
            this.ctnUpdate = false;
            this.ctnReadRsp = false;

            // 关闭共享内存

            this.memorys.Values.ToList().ForEach(x => x.Close());

            this.memorys.Clear();
        }

        private void updateMemory(BaseSMMessage message)
        {
            messages.Enqueue(message);
        }

        private void handleMessage()
        {
            while (true)
            {
                if (!this.ctnUpdate)
                    return;

                if (!messages.IsEmpty)
                {
                    // Count is read once, so messages added during a pass wait for the next one.
                    int count = messages.Count;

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

        private void handleRsp()
        {
            while (true)
            {
                if (!this.ctnReadRsp)
                    return;

                if (!memorys.IsEmpty)
                {
                    KeyValuePair<string, SharedMemory>[] keyValuePairs = memorys.ToArray();

                    foreach(KeyValuePair<string, SharedMemory> pair in keyValuePairs)
                    {
                        // The key's text before the first '|' becomes the code: "A|1" gives "A",
                        // and a key without '|' is passed whole.
                        this.NotifyResponse(pair.Key.Split('|')[0], pair.Value);
                    }
                }

                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Handlers run synchronously on the calling thread.
        /// </summary>
        protected void notifyMessage(BaseSMMessage msg)
        {
            if(NofitySMMessageUpdated != null)
            {
                NofitySMMessageUpdated(this, new SMMessageNofityEvtArgs()
                {
                    message = msg
                });
            }
        }

        public virtual void IniMemory()
        {
           
        }

        public virtual void HandleMessage(BaseSMMessage msg) { }

        public virtual void NotifyResponse(string codeTx, SharedMemory memory)
        { }
    }
}
