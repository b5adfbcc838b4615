/*
 * Declares the data shapes and constants for a framed binary message format: a 4-byte outer
 * header, optional tagged extension bytes, then a 22-byte content header followed by
 * length-prefixed fields. MsgFun fills these classes when it parses received bytes and reads them
 * back when it builds outgoing frames, so the length constants here must match the offsets it
 * uses. TriggerPara is a separate value struct that bundles an id, three callbacks and a source
 * type.
 */
namespace Jallazo.Common.Utility.Network
{
    public class stMarketServer
    {
        public string sIP;
        public int iPort;
    }

    public class ConstValue
    {
        /// <summary>
        /// Outer header size: a type byte, an extension-length byte and a 16-bit content length.
        /// </summary>
        public const short FTD_HEADER_LENGTH = 4;
        public const short FTD_EXHEADER_LENGTH = 2;
        /// <summary>
        /// Content header size: four single bytes, then 2+4+4+2+2+4 bytes for sequence series,
        /// transaction id, sequence number, field count, content length and request id, totalling
        /// 22.
        /// </summary>
        public const short FTDC_HEADER_LENGTH = 22;
        /// <summary>
        /// Each field is prefixed by a 16-bit id and a 16-bit length.
        /// </summary>
        public const short FTDC_FIELDHEADER_LENGTH = 4;
        public const int TelnetRcvSleepTime = 100;
        public const int HeartBeatInterval = 80;
        public const int ServerHeartBeatInterval = 120;
        public const int HeartBeatReqID = 9999;
        public const int DefaultKDataCount = -2000;
    }

    public class FtdHeader
    {
        public byte type;
        public byte exHeaderLength;
        /// <summary>
        /// Counts the content header plus all fields, but neither the outer header nor the
        /// extension bytes; ValidFTDCHead requires it to equal FTDCContentLength + 22.
        /// </summary>
        public short contentLength;
        public FtdHeader(byte type)
        {
            this.type = type;
            exHeaderLength = 0;
            contentLength = 0;
        }
    }

    public class FtdExHeader
    {
        public FtdExHeaderTag[] tags;
        public FtdExHeader( int size = 0)
        {
            tags = new FtdExHeaderTag[size];
        }
    }

    public class FtdExHeaderTag
    {
        public byte tag;
        /// <summary>
        /// Must equal data.Length, since ConvertToBuff counts 2 + length per tag and returns an
        /// empty frame if the bytes it writes differ.
        /// </summary>
        public byte length;
        public byte[] data;
        public FtdExHeaderTag(byte tag)
        {
            this.tag = tag;
            length = 0;
            data = new byte[0];
        }
    }

    public class FtdContentMessage
    {
        public FtdContentHeader ftdContentHeader;
        public FtdContent ftdContent;
    }
    public class FtdContentHeader
    {
        public byte version;
        public byte type;
        public byte unknown;
        public byte chain;
        public short sequenceSeries;
        public int transactionId;
        public int sequenceNumber;
        public short fieldCount;
        /// <summary>
        /// Byte count of all fields including their 4-byte prefixes, excluding this 22-byte header.
        /// </summary>
        public short FTDCContentLength;
        public int requestId;
    }

    public class FtdContent
    {
        public FtdContentField[] fields;
        public FtdContent(int size = 0)
        {
            fields = new FtdContentField[size];
        }
    }
    public class FtdContentField
    {
        public short fieldId;
        /// <summary>
        /// Must match data.Length; the builders in MsgFun set it from the serialized byte count.
        /// </summary>
        public short fieldLength;
        public byte[] data;
    }
    public class eFtdcHeadChain
    {
        /// <summary>
        /// ValidFTDCHead accepts only these four chain bytes, and every builder in MsgFun marks its
        /// message as Last.
        /// </summary>
        public const byte Single = (byte)'S';
        public const byte First = (byte)'F';
        public const byte Middle = (byte)'C';
        public const byte Last = (byte)'L';
    }

    public class eFTDType
    {
        public const byte None = 0x00;
        public const byte FTDC = 0x01;
        public const byte Compressed = 0x02;
    }
    public class eFTDTag
    {
        public const byte None = 0x00;
        public const byte Datetime = 0x01;
        public const byte CompressedMethod = 0x02;
        public const byte SessionState = 0x03;
        public const byte KeepAlive = 0x04;
        public const byte Tradedate = 0x05;
        public const byte Target = 0x06;
    }

    public struct TriggerPara
    {
        public int id;
        public Triggerfun_M2 fun_M2;
        public Triggerfun_M fun_M;
        public Triggerfun fun;
        public eTriggerSource type;
        /// <summary>
        /// Clears the id, all three callbacks and the source type back to their empty defaults.
        /// </summary>
        public void Init()
        {
            id = 0;
            fun_M = null;
            fun_M2 = null;
            fun = null;
            type = eTriggerSource.Default;
        }
        public TriggerPara(int id, Triggerfun_M fun_M, Triggerfun_M2 fun_M2, Triggerfun fun, eTriggerSource type)
        {
            this.id = id;
            this.fun_M = fun_M;
            this.fun_M2 = fun_M2;
            this.fun = fun;
            this.type = type;
        }
        /// <summary>
        /// Copies all five members from another value; because this is a struct, only the instance
        /// it is called on changes.
        /// </summary>
        public void Set(TriggerPara para)
        {
            this.id = para.id;
            this.fun_M = para.fun_M;
            this.fun_M2 = para.fun_M2;
            this.fun = para.fun;
            this.type = para.type;
        }
        public void Set(int id, Triggerfun_M fun_M, Triggerfun_M2 fun_M2, Triggerfun fun, eTriggerSource type)
        {
            this.id = id;
            this.fun_M = fun_M;
            this.fun_M2 = fun_M2;
            this.fun = fun;
            this.type = type;
        }
    }
}
