/*
 * Parses and builds the framed binary messages whose shapes ConstValue.cs declares. Parsing works
 * in steps on a received byte list: ParseHead reads the 4-byte outer header, ParseFTDCHead the
 * 22-byte content header, ValidHead and ValidFTDCHead check lengths and the chain byte, and
 * ParseContentFields consumes fields from the front of the list. Each Build_ method serializes a
 * Protobuf request into fields, fills a content header with lengths and request id, and passes
 * both to ConvertToBuff, which lays out header, tags and content. An empty returned array signals
 * a failed size check or an empty instrument list.
 */
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using Jallazo.Common.Utility.Network.Fields;

namespace Jallazo.Common.Utility.Network
{
    class MsgFun
    {
        #region Parse
        /// <summary>
        /// Rejects a header only when the byte-sized extension length plus the signed 16-bit
        /// content length is negative; for example exHeaderLength 10 with contentLength -300 gives
        /// -290 and fails, while any non-negative content length passes.
        /// </summary>
        public static bool ValidHead(ref FtdHeader head)
        {
            if ((head.exHeaderLength + head.contentLength) < 0)
                return false;
            return true;
        }

        /// <summary>
        /// Checks a parsed content header against its outer header: the chain byte must be one of
        /// the four eFtdcHeadChain values, at least one field must be announced, and the outer
        /// content length must equal the field bytes plus the 22-byte content header. For example
        /// an outer contentLength of 36 passes only with FTDCContentLength 14.
        /// </summary>
        public static bool ValidFTDCHead(ref FtdContentHeader ftdcHead, ref FtdHeader ftdHeader)
        {
            switch (ftdcHead.chain)
            {
                case eFtdcHeadChain.Single:
                    break;
                case eFtdcHeadChain.First:
                    break;
                case eFtdcHeadChain.Middle:
                    break;
                case eFtdcHeadChain.Last:
                    break;
                default:
                    return false;
            }
            if (ftdcHead.fieldCount <= 0)
                return false;
            if (ftdcHead.FTDCContentLength + ConstValue.FTDC_HEADER_LENGTH != ftdHeader.contentLength)
                return false;
            return true;
        }
        /// <summary>
        /// Reads the outer header from the first four bytes of buff without removing them; with
        /// fewer than four bytes it returns false and leaves head untouched.
        /// </summary>
        public static bool ParseHead(ref List<byte> buff, ref FtdHeader head)
        {
            if(buff.Count() < ConstValue.FTD_HEADER_LENGTH)
                return false;
            head.type = buff[0];
            head.exHeaderLength = buff[1];
            // Bytes 2 and 3 hold the content length, converted by Endian.NetToShort16.
            head.contentLength = Endian.NetToShort16(buff.ToArray(), 2);
            return true;
        }

        /// <summary>
        /// Expects buff to start at the content header, so the outer header and any extension bytes
        /// must already be gone from it. It requires the announced content length to cover at least
        /// the 22 header bytes and buff to hold the whole content, then fills cHeader at fixed
        /// offsets without consuming any bytes.
        /// </summary>
        public static bool ParseFTDCHead(ref List<byte> buff, ref FtdHeader ftdHeader, ref FtdContentHeader cHeader)
        {
            if (ftdHeader.contentLength < ConstValue.FTDC_HEADER_LENGTH || buff.Count() < ftdHeader.contentLength)
                return false;
            cHeader.version = buff[0];
            cHeader.type = buff[1];
            cHeader.unknown = buff[2];
            cHeader.chain = buff[3];

            // Offsets follow the layout: series at 4, transaction id at 6, sequence number at 10,
            // field count at 14, content length at 16 and request id at 18, ending at byte 22.
            cHeader.sequenceSeries = Endian.NetToShort16(buff.ToArray(), 4);
            cHeader.transactionId = Endian.NetToInt32(buff.ToArray(), 6);
            cHeader.sequenceNumber = Endian.NetToInt32(buff.ToArray(), 10);
            cHeader.fieldCount = Endian.NetToShort16(buff.ToArray(), 14);
            cHeader.FTDCContentLength = Endian.NetToShort16(buff.ToArray(), 16);
            cHeader.requestId = Endian.NetToInt32(buff.ToArray(), 18);

            return true;
        }

        /// <summary>
        /// Expects buff to begin at the first field, after the 22-byte content header, and removes
        /// each field from the front of buff as it appends it to fields. It returns true only when
        /// exactly fieldCount fields were read and there is at least one.
        /// </summary>
        public static bool ParseContentFields(ref FtdContentHeader cHeader, ref List<byte> buff, ref List<FtdContentField> fields)
        {
            for (int i = 0; i < cHeader.fieldCount; ++i)
            {
                // With fewer than 4 bytes left for a field prefix the loop stops, and the count
                // check at the end then returns false.
                if(buff.Count() < ConstValue.FTDC_FIELDHEADER_LENGTH)
                {
                    System.Console.WriteLine("ParseContentFields Error1:" + buff.Count().ToString());
                    break;
                }

                FtdContentField field = new FtdContentField();
                field.fieldId = Endian.NetToShort16(buff.ToArray(), 0);
                field.fieldLength = Endian.NetToShort16(buff.ToArray(), 2);
                
                // A positive length is copied only when the whole body is present; a zero length
                // yields an empty body; a negative length or a truncated body returns false at
                // once, leaving the fields read so far in the list.
                if (field.fieldLength > 0 && buff.Count() >= (ConstValue.FTDC_FIELDHEADER_LENGTH + field.fieldLength))
                {
                    field.data = new byte[field.fieldLength];
                    System.Array.Copy(buff.ToArray(), ConstValue.FTDC_FIELDHEADER_LENGTH, field.data, 0, field.fieldLength);
                }
                else if (field.fieldLength == 0)
                {
                    field.data = new byte[0];
                }
                else
                {
                    System.Console.WriteLine("ParseContentFields Error2:" + cHeader.transactionId.ToString() + ";" + cHeader.requestId.ToString() + ";" + field.fieldLength.ToString() + ";" + field.fieldId.ToString() +";" + buff.Count().ToString());
                    return false;
                }
                fields.Add(field);
                // Removing prefix and body moves the next field to offset 0, where the reads at
                // the top of the loop look for it; a field of length 10 removes 14 bytes.
                buff.RemoveRange(0, ConstValue.FTDC_FIELDHEADER_LENGTH + field.fieldLength);
            }
            return ((cHeader.fieldCount == fields.Count()) && (fields.Count() > 0));
        }




        #endregion

        #region Build
        /// <summary>
        /// Lays out one frame: the 4-byte outer header, the extension tags, then the content header
        /// and fields, checking the byte count against the lengths it computed. A null header
        /// starts from a type-0 header, a null extension gives extension length 0, and null content
        /// gives content length 0. On a size mismatch it logs to the console and returns an empty
        /// array, so callers detect failure by a zero length.
        /// </summary>
        static byte[] ConvertToBuff(FtdHeader header, FtdExHeader ftdExHeader, FtdContentMessage ftdContentMessage)
        {
            FtdHeader theHeader = new FtdHeader(0);
            if (header != null)
                theHeader = header;
            if (ftdExHeader == null)
                theHeader.exHeaderLength = 0;
            else
            {
                int sum = 0;
                for (int i = 0; i < ftdExHeader.tags.Length; ++i)
                {
                    // Each tag takes 2 bytes for its tag and length, plus its data.
                    sum += 2 + (ftdExHeader.tags[i].length);
                }
                // Only the low 8 bits are kept because the header field is a single byte.
                theHeader.exHeaderLength = (byte)(sum & 0xFF);
            }
            if (ftdContentMessage == null)
                theHeader.contentLength = 0;
            else
            {
                // Adds to the header's existing contentLength, which is 0 for a freshly
                // constructed header, giving 22 plus the field bytes.
                theHeader.contentLength += ConstValue.FTDC_HEADER_LENGTH;
                theHeader.contentLength += ftdContentMessage.ftdContentHeader.FTDCContentLength;
            }

            // For a heartbeat this is 4 + 2 + 0 = 6 bytes.
            int buffSize = ConstValue.FTD_HEADER_LENGTH + theHeader.exHeaderLength + theHeader.contentLength;
            List<byte> temp = new List<byte>(0);


            #region Attach

            #region Header

            temp.Add(theHeader.type);
            temp.Add(theHeader.exHeaderLength);
            temp.AddRange(Endian.Short16ToNet(theHeader.contentLength));

            // Tags are written only when the computed extension length is non-zero; each tag's
            // data must be exactly its length in bytes or the check below fails.
            if (theHeader.exHeaderLength != 0)
            {
                for (int i = 0; i < ftdExHeader.tags.Length; ++i)
                {
                    temp.Add(ftdExHeader.tags[i].tag);
                    temp.Add(ftdExHeader.tags[i].length);
                    temp.AddRange(ftdExHeader.tags[i].data);
                }
            }
            if (temp.Count() != (ConstValue.FTD_HEADER_LENGTH + theHeader.exHeaderLength))
            {
                System.Console.WriteLine("ConvertToBuff1 Error:" + temp.Count().ToString() + ";" + theHeader.exHeaderLength.ToString());
                return new byte[0];
            }
                
            #endregion

            #region Content

            // The content header goes out in the same order and at the same offsets that
            // ParseFTDCHead reads, followed by each field's id, length and data.
            if (theHeader.contentLength != 0)
            {
                temp.Add(ftdContentMessage.ftdContentHeader.version);
                temp.Add(ftdContentMessage.ftdContentHeader.type);
                temp.Add(ftdContentMessage.ftdContentHeader.unknown);
                temp.Add(ftdContentMessage.ftdContentHeader.chain);
                temp.AddRange(Endian.Short16ToNet(ftdContentMessage.ftdContentHeader.sequenceSeries));
                temp.AddRange(Endian.Int32ToNet(ftdContentMessage.ftdContentHeader.transactionId));
                temp.AddRange(Endian.Int32ToNet(ftdContentMessage.ftdContentHeader.sequenceNumber));
                temp.AddRange(Endian.Short16ToNet(ftdContentMessage.ftdContentHeader.fieldCount));
                temp.AddRange(Endian.Short16ToNet(ftdContentMessage.ftdContentHeader.FTDCContentLength));
                temp.AddRange(Endian.Int32ToNet(ftdContentMessage.ftdContentHeader.requestId));
                for (int i = 0; i < ftdContentMessage.ftdContent.fields.Length; ++i)
                {
                    temp.AddRange(Endian.Short16ToNet(ftdContentMessage.ftdContent.fields[i].fieldId));
                    temp.AddRange(Endian.Short16ToNet(ftdContentMessage.ftdContent.fields[i].fieldLength));
                    temp.AddRange(ftdContentMessage.ftdContent.fields[i].data);
                }
            }

            // Fails when the fields' data lengths do not add up to the FTDCContentLength stored in
            // the content header.
            if (temp.Count() != buffSize)
            {
                System.Console.WriteLine("ConvertToBuff2 Error:" + temp.Count().ToString() + ";" + theHeader.exHeaderLength.ToString() + ";" + theHeader.contentLength.ToString());
                return new byte[0];
            }
            #endregion

            #endregion

            return temp.ToArray();
        }

        /// <summary>
        /// Adds a 4-byte prefix plus fieldLength for each field, so one field of 10 bytes gives 14;
        /// every builder stores this as FTDCContentLength.
        /// </summary>
        static int CalculteFTDCContentLength(FtdContentField[] fields)
        {
            int retVal = 0;
            for (int i = 0; i < fields.Length; ++i)
            {
                retVal += ConstValue.FTDC_FIELDHEADER_LENGTH + fields[i].fieldLength;
            }
            return retVal;
        }

        /// <summary>
        /// Builds a keep-alive frame with no content: type None and one KeepAlive tag with empty
        /// data, so exHeaderLength is 2 and the result is six bytes: type 0, extension length 2,
        /// two bytes of content length 0, tag 4 and length 0.
        /// </summary>
        public static byte[] Build_HeartBeat()
        {
            FtdHeader header = new FtdHeader(eFTDType.None);
            FtdExHeaderTag exHeaderTag = new FtdExHeaderTag(eFTDTag.KeepAlive);
            FtdExHeader headerEx = new FtdExHeader(1);
            headerEx.tags[0] = exHeaderTag;

            return ConvertToBuff(header, headerEx, null);
        }

        /// <summary>
        /// Serializes a login field with no members set and wraps it as the single field of a
        /// Last-chained message carrying the caller's request id. If the serialized field is 10
        /// bytes, FTDCContentLength becomes 14, the outer content length 36 and the whole frame 40
        /// bytes.
        /// </summary>
        public static byte[] Build_UserLogin(int nRequestID)
        {
            FtdcReqUserLoginField ftdcContent = new FtdcReqUserLoginField();
            // Sizing the array by CalculateSize lets CodedOutputStream fill it exactly, so
            // fieldLength below equals the bytes written.
            byte[] cBytes = new byte[ftdcContent.CalculateSize()];
            using (CodedOutputStream output = new CodedOutputStream(cBytes))
            {
                ftdcContent.WriteTo(output);
            }
            FtdContentField ftdcField = new FtdContentField();
            ftdcField.fieldId = 4098;
            ftdcField.fieldLength = (short)cBytes.Length;
            ftdcField.data = cBytes;
            FtdContent ftdContent = new FtdContent(1); ftdContent.fields[0] = ftdcField;
            FtdContentHeader ftdcHeader = new FtdContentHeader();
            ftdcHeader.version = 1; ftdcHeader.chain = eFtdcHeadChain.Last;
            ftdcHeader.sequenceSeries = 0; ftdcHeader.transactionId = 12288;
            ftdcHeader.sequenceNumber = 0; ftdcHeader.fieldCount = (short)ftdContent.fields.Length;
            ftdcHeader.FTDCContentLength = (short)CalculteFTDCContentLength(ftdContent.fields);
            ftdcHeader.requestId = nRequestID;
            FtdContentMessage data = new FtdContentMessage();
            data.ftdContentHeader = ftdcHeader;
            data.ftdContent = ftdContent;
            return ConvertToBuff(null, null, data);
        }

        /// <summary>
        /// Uses the same single-field layout as Build_UserLogin, carrying the instrument, the
        /// eKDataType value cast to int and the caller's from and to times.
        /// </summary>
        public static byte[] Build_QryKDataByTime(int nRequestID, string instrumentId, eKDataType kdatatype, long fromtime, long totime)
        {
            FtdcReqQryKdataField ftdcContent = new FtdcReqQryKdataField();
            ftdcContent.InstrumentID = instrumentId; ftdcContent.FromTime = fromtime;ftdcContent.ToTime = totime;
            ftdcContent.KType = (int)kdatatype;
            byte[] cBytes = new byte[ftdcContent.CalculateSize()];
            using (CodedOutputStream output = new CodedOutputStream(cBytes))
            {
                ftdcContent.WriteTo(output);
            }
            FtdContentField ftdcField = new FtdContentField();
            ftdcField.fieldId = 20481;
            ftdcField.fieldLength = (short)cBytes.Length;
            ftdcField.data = cBytes;
            FtdContent ftdContent = new FtdContent(1); ftdContent.fields[0] = ftdcField;
            FtdContentHeader ftdcHeader = new FtdContentHeader();
            ftdcHeader.version = 1; ftdcHeader.chain = eFtdcHeadChain.Last;
            ftdcHeader.sequenceSeries = 0; ftdcHeader.transactionId = 20481;
            ftdcHeader.sequenceNumber = 0; ftdcHeader.fieldCount = (short)ftdContent.fields.Length;
            ftdcHeader.FTDCContentLength = (short)CalculteFTDCContentLength(ftdContent.fields);
            ftdcHeader.requestId = nRequestID;
            FtdContentMessage data = new FtdContentMessage();
            data.ftdContentHeader = ftdcHeader;
            data.ftdContent = ftdContent;
            return ConvertToBuff(null, null, data);
        }

        /// <summary>
        /// Like Build_QryKDataByTime but sends a count instead of an end time; FromTime comes from
        /// GCommon.GetTimeStamp at the moment of the call, not from the caller.
        /// </summary>
        public static byte[] Build_QryKDataByCount(int nRequestID, string instrumentId, eKDataType kdatatype,int count)
        {
            FtdcReqQryKdataByCountField ftdcContent = new FtdcReqQryKdataByCountField();
            ftdcContent.InstrumentID = instrumentId;
            ftdcContent.FromTime = GCommon.GetTimeStamp();
            ftdcContent.Count = count;
            ftdcContent.KType = (int)kdatatype;
            byte[] cBytes = new byte[ftdcContent.CalculateSize()];
            using (CodedOutputStream output = new CodedOutputStream(cBytes))
            {
                ftdcContent.WriteTo(output);
            }
            FtdContentField ftdcField = new FtdContentField();
            ftdcField.fieldId = 20482;
            ftdcField.fieldLength = (short)cBytes.Length;
            ftdcField.data = cBytes;
            FtdContent ftdContent = new FtdContent(1); ftdContent.fields[0] = ftdcField;
            FtdContentHeader ftdcHeader = new FtdContentHeader();
            ftdcHeader.version = 1; ftdcHeader.chain = eFtdcHeadChain.Last;
            ftdcHeader.sequenceSeries = 0; ftdcHeader.transactionId = 20482;
            ftdcHeader.sequenceNumber = 0; ftdcHeader.fieldCount = (short)ftdContent.fields.Length;
            ftdcHeader.FTDCContentLength = (short)CalculteFTDCContentLength(ftdContent.fields);
            ftdcHeader.requestId = nRequestID;
            FtdContentMessage data = new FtdContentMessage();
            data.ftdContentHeader = ftdcHeader;
            data.ftdContent = ftdContent;
            return ConvertToBuff(null, null, data);
        }
       

        /// <summary>
        /// Private single-field builder; the two timeline entry points below work out the time
        /// range and call it.
        /// </summary>
        static byte[] Build_QryTimeLine(int nRequestID, string instrumentId, long fromtime, long totime)
        {
            FtdcReqQryTimeLineField ftdcContent = new FtdcReqQryTimeLineField();
            ftdcContent.InstrumentID = instrumentId; ftdcContent.FromTime = fromtime; ftdcContent.ToTime = totime;
            byte[] cBytes = new byte[ftdcContent.CalculateSize()];
            using (CodedOutputStream output = new CodedOutputStream(cBytes))
            {
                ftdcContent.WriteTo(output);
            }
            FtdContentField ftdcField = new FtdContentField();
            ftdcField.fieldId = 20484;
            ftdcField.fieldLength = (short)cBytes.Length;
            ftdcField.data = cBytes;
            FtdContent ftdContent = new FtdContent(1); ftdContent.fields[0] = ftdcField;
            FtdContentHeader ftdcHeader = new FtdContentHeader();
            ftdcHeader.version = 1; ftdcHeader.chain = eFtdcHeadChain.Last;
            ftdcHeader.sequenceSeries = 0; ftdcHeader.transactionId = 20484;
            ftdcHeader.sequenceNumber = 0; ftdcHeader.fieldCount = (short)ftdContent.fields.Length;
            ftdcHeader.FTDCContentLength = (short)CalculteFTDCContentLength(ftdContent.fields);
            ftdcHeader.requestId = nRequestID;
            FtdContentMessage data = new FtdContentMessage();
            data.ftdContentHeader = ftdcHeader;
            data.ftdContent = ftdContent;
            return ConvertToBuff(null, null, data);
        }

        /// <summary>
        /// Fallback time range for timeline queries, taken from the instrument's trading days. Ids
        /// containing .SH or .SZ, in any letter case, get 09:30:00 to 15:00:01 on the trading day;
        /// all others get 20:00:00 on the previous trading day to 16:00:01 on the trading day.
        /// </summary>
        static byte[] Build_QryTimeLine_Default(int reqid, string instrumentId)
        {
            AllTradingDays tradD = SwBaseDataCollector.Instance.GetAllTradDayBySecurityId(instrumentId);
            long timeStamp1 = 0, timeStamp2 = 0;
            

            if (instrumentId.ToUpper().Contains(".SH") || instrumentId.ToUpper().Contains(".SZ"))
            {
                timeStamp1 = GCommon.GetTimeStamp_BJ(tradD.tradingday.Year, tradD.tradingday.Month, tradD.tradingday.Day, 9, 30, 0, 0);
                timeStamp2 = GCommon.GetTimeStamp_BJ(tradD.tradingday.Year, tradD.tradingday.Month, tradD.tradingday.Day, 15, 0, 1, 0);
            }
            else
            {
                timeStamp1 = GCommon.GetTimeStamp_BJ(tradD.preTradingday.Year, tradD.preTradingday.Month, tradD.preTradingday.Day, 20, 0, 0, 0);
                timeStamp2 = GCommon.GetTimeStamp_BJ(tradD.tradingday.Year, tradD.tradingday.Month, tradD.tradingday.Day, 16, 0, 1, 0);
            }
            return MsgFun.Build_QryTimeLine(reqid, instrumentId, timeStamp1, timeStamp2);
        }

        /// <summary>
        /// Returns the trading day text through the ref parameter, then derives the query window
        /// from the instrument's time string split on '$', using the first piece as start and the
        /// last as end in HH:MM form. Fewer than two pieces, a failed format check, a piece without
        /// exactly one colon, or a parse exception all fall back to Build_QryTimeLine_Default.
        /// </summary>
        public static byte[] Build_QryTimeLine(int reqid, string instrumentId, ref string tradingday)
        {
            AllTradingDays tradD = SwBaseDataCollector.Instance.GetAllTradDayBySecurityId(instrumentId);
            tradingday = tradD.ToString();
            string[] timeStr = SwBaseDataCollector.Instance.GetTimeStrBySecurityId(instrumentId).Split('$');
            if (timeStr.Length < 2 || GCommon.IsStandardTimeHHMM(timeStr[0])==false || GCommon.IsStandardTimeHHMM(timeStr[timeStr.Length - 1]) == false)
            {
                return Build_QryTimeLine_Default(reqid, instrumentId);
            }
            try
            {
                string[] time1 = timeStr[0].Split(':');
                string[] time2 = timeStr[timeStr.Length - 1].Split(':');
                if (time1.Length == 2 && time2.Length == 2)
                {
                    long timeStamp1, timeStamp2;
                    // Compares the hour text with "17:00" as strings: an hour that sorts after it,
                    // such as "21", is dated on the previous trading day, while "09" stays on the
                    // trading day.
                    if (string.Compare(time1[0], "17:00") > 0)
                        timeStamp1 = GCommon.GetTimeStamp_BJ(tradD.preTradingday.Year, tradD.preTradingday.Month, tradD.preTradingday.Day, int.Parse(time1[0]), int.Parse(time1[1]), 0, 0);
                    else
                        timeStamp1 = GCommon.GetTimeStamp_BJ(tradD.tradingday.Year, tradD.tradingday.Month, tradD.tradingday.Day, int.Parse(time1[0]), int.Parse(time1[1]), 0, 0);
                    // The end stamp uses second 1, so a last piece of "15:00" closes the window at
                    // 15:00:01, in line with the default ranges.
                    timeStamp2 = GCommon.GetTimeStamp_BJ(tradD.tradingday.Year, tradD.tradingday.Month, tradD.tradingday.Day, int.Parse(time2[0]), int.Parse(time2[1]), 1, 0);
                    return MsgFun.Build_QryTimeLine(reqid, instrumentId, timeStamp1, timeStamp2);
                }
                else
                {
                    return Build_QryTimeLine_Default(reqid, instrumentId);
                }
            }
            catch(System.Exception)
            {
                return Build_QryTimeLine_Default(reqid, instrumentId);
            }
        }

        /// <summary>
        /// Puts the single instrument in a list and lets the list overload build the frame.
        /// </summary>
        public static byte[] Build_Subscribe(int nRequestID, string instrumentID)
        {
            List<string> instrumentArray = new List<string>();
            instrumentArray.Add(instrumentID);
            return MsgFun.Build_Subscribe(nRequestID, instrumentArray);
        }

        /// <summary>
        /// Produces one field per instrument, all with the same field id, in one Last-chained
        /// message; an empty list returns an empty array instead of a frame. With three instruments
        /// fieldCount is 3 and FTDCContentLength is 12 plus the three serialized sizes.
        /// </summary>
        public static byte[] Build_Subscribe(int nRequestID, List<string> instrumentArray)
        {
            if (instrumentArray.Count() == 0)
                return new byte[0];
            FtdContent ftdContent = new FtdContent(instrumentArray.Count());
            for (int i = 0; i < instrumentArray.Count(); ++i)
            {
                FtdcSpecificInstrumentField ftdcContent = new FtdcSpecificInstrumentField();
                ftdcContent.InstrumentID = instrumentArray[i];
                byte[] cBytes = new byte[ftdcContent.CalculateSize()];
                using (CodedOutputStream output = new CodedOutputStream(cBytes))
                {
                    ftdcContent.WriteTo(output);
                }
                FtdContentField ftdcField = new FtdContentField();
                ftdcField.fieldId = 9281;
                ftdcField.fieldLength = (short)cBytes.Length;
                ftdcField.data = cBytes;
                ftdContent.fields[i] = ftdcField;
            }
            FtdContentHeader ftdcHeader = new FtdContentHeader();
            ftdcHeader.version = 1; ftdcHeader.chain = eFtdcHeadChain.Last;
            ftdcHeader.sequenceSeries = 0; ftdcHeader.transactionId = 17409;
            ftdcHeader.sequenceNumber = 0; ftdcHeader.fieldCount = (short)ftdContent.fields.Length;
            ftdcHeader.FTDCContentLength = (short)CalculteFTDCContentLength(ftdContent.fields);
            ftdcHeader.requestId = nRequestID;
            FtdContentMessage data = new FtdContentMessage();
            data.ftdContentHeader = ftdcHeader;
            data.ftdContent = ftdContent;
            return ConvertToBuff(null, null, data);
        }
        /// <summary>
        /// Single-instrument convenience form that forwards a one-item list to the overload below.
        /// </summary>
        public static byte[] Build_UnSubscribe(int nRequestID, string instrumentID)
        {
            List<string> instrumentArray = new List<string>();
            instrumentArray.Add(instrumentID);
            return MsgFun.Build_UnSubscribe(nRequestID, instrumentArray);
        }

        /// <summary>
        /// Builds the same per-instrument fields as Build_Subscribe and differs only in the
        /// transaction id of the content header; an empty list likewise returns an empty array.
        /// </summary>
        public static byte[] Build_UnSubscribe(int nRequestID, List<string> instrumentArray)
        {
            if (instrumentArray.Count() == 0)
                return new byte[0];
            FtdContent ftdContent = new FtdContent(instrumentArray.Count());
            for (int i = 0; i < instrumentArray.Count(); ++i)
            {
                FtdcSpecificInstrumentField ftdcContent = new FtdcSpecificInstrumentField();
                ftdcContent.InstrumentID = instrumentArray[i];
                byte[] cBytes = new byte[ftdcContent.CalculateSize()];
                using (CodedOutputStream output = new CodedOutputStream(cBytes))
                {
                    ftdcContent.WriteTo(output);
                }
                FtdContentField ftdcField = new FtdContentField();
                ftdcField.fieldId = 9281;
                ftdcField.fieldLength = (short)cBytes.Length;
                ftdcField.data = cBytes;
                ftdContent.fields[i] = ftdcField;
            }
            FtdContentHeader ftdcHeader = new FtdContentHeader();
            ftdcHeader.version = 1; ftdcHeader.chain = eFtdcHeadChain.Last;
            ftdcHeader.sequenceSeries = 0; ftdcHeader.transactionId = 17411;
            ftdcHeader.sequenceNumber = 0; ftdcHeader.fieldCount = (short)ftdContent.fields.Length;
            ftdcHeader.FTDCContentLength = (short)CalculteFTDCContentLength(ftdContent.fields);
            ftdcHeader.requestId = nRequestID;
            FtdContentMessage data = new FtdContentMessage();
            data.ftdContentHeader = ftdcHeader;
            data.ftdContent = ftdContent;
            return ConvertToBuff(null, null, data);
        }

        #endregion
    }
}
