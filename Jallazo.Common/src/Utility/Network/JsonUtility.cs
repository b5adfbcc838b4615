/*
 * Decodes framed market-data messages and turns them into text callbacks on a TriggerPara.
 * DataMain checks the outer header and length, records a heartbeat, removes the extended header
 * and the 22-byte content header, and splits the body into fields. ProcessMsg then dispatches on
 * the transaction id. Login and subscribe replies are only logged. Full depth snapshots and
 * partial updates are merged into a per-instrument MarketMap and sent to fun_M2. Multi-message
 * K-line and timeline query replies are collected under their request id, labelled with the
 * instrument stored earlier by AddQryRecord, and passed to fun or fun_M once the final chunk
 * arrives.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.Utility;
using Jallazo.Common.Utility.Network.Fields;

namespace Jallazo.Common.Utility.Network
{
    /// <summary>
    /// Holds state that lives across messages: the heartbeat time, the market snapshots and the two
    /// query accumulators. Only m_QryRecord is guarded by a lock; the other fields are changed by
    /// DataMain's call chain with no locking.
    /// </summary>
    class JsonUtility
    {
        /// <summary>
        /// Supplies the id and the three output callbacks: fun gets K-line text, fun_M gets
        /// timeline text and fun_M2 gets depth-market text. Each is invoked with ?. so an unset
        /// callback is skipped.
        /// </summary>
        private TriggerPara m_pTriggerMap;
        /// <summary>
        /// Latest full snapshot per instrument. Partial updates in CODE_SUBSET_MARKETDATA are
        /// applied on top of the snapshot stored here.
        /// </summary>
        private MarketMap m_Market;
        /// <summary>
        /// Set when the instance is built, so a new instance counts as alive until its first
        /// message arrives.
        /// </summary>
        private long m_lLastHeartBeat = GCommon.GetTimeStamp_Seconds();
        private int m_id = 0;

        /// <summary>
        /// K-line data collected for request m_iKdataID. Chunks with the same request id are
        /// appended here until the chunk marked last is sent.
        /// </summary>
        private FtdcRspQryKDataField m_Kdata = new FtdcRspQryKDataField();
        /// <summary>
        /// -1 makes the first K-line reply with any other request id start a fresh collection.
        /// </summary>
        private int m_iKdataID = -1;
        private FtdcRspQryTimeLineField m_Tdata = new FtdcRspQryTimeLineField();
        private int m_iTdataID = -1;

        /// <summary>
        /// Maps a request id to the instrument and K-line type that was asked for, so replies,
        /// which may not carry them, can be labelled. All reads and writes go through
        /// m_QryRecordLock.
        /// </summary>
        private Dictionary<int, stQryDataRecord> m_QryRecord = new Dictionary<int, stQryDataRecord>();
        private readonly object m_QryRecordLock = new object();

        /// <summary>
        /// The same id is passed to MarketMap and also tags every log line.
        /// </summary>
        public JsonUtility(TriggerPara map)
        {
            m_id = map.id;
            m_pTriggerMap = map;
            m_Market = new MarketMap(m_id);
        }

        /// <summary>
        /// Both log helpers write to the console, prefixed with the module id.
        /// </summary>
        private void LOG(string str)
        {
            Console.WriteLine("{解析模块" + m_id + "}" + str);
        }

        private void LOG_Debug(string str)
        {
            Console.WriteLine("{解析模块" + m_id + "}" + str);
        }

        /// <summary>
        /// Call this before sending a query so that OnRspQryKData and OnRspQryTimeLine can find the
        /// instrument for its request id. Reusing an id overwrites the earlier record instead of
        /// throwing, which Dictionary.Add alone would do.
        /// </summary>
        public void AddQryRecord(int id, string instrumentid,
            eKDataType subtype = eKDataType.KDATATYPE_ONE_MIN)
        {
            lock (m_QryRecordLock)
            {
				stQryDataRecord st;
                st.instrument = instrumentid;
                st.ktype = (int) subtype;

                if (m_QryRecord.ContainsKey(id))
                    m_QryRecord[id] = st;
                else
                    m_QryRecord.Add(id, st);
            }
        }

        /// <summary>
        /// Returns false and leaves record unchanged when the id was never registered.
        /// </summary>
        public bool GetQryRecord(int id, ref stQryDataRecord record)
        {
            lock (m_QryRecordLock)
            {
                if (m_QryRecord.ContainsKey(id))
                {
                    record = m_QryRecord[id];
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Alive means fewer than 130 whole seconds since the last valid message. Example: last
        /// heartbeat at 1000 gives true at 1129 and false at 1130, and the false case is logged
        /// with both timestamps.
        /// </summary>
        public bool HeartBeatValid()
        {
            long lCurr = GCommon.GetTimeStamp_Seconds();
            long lInter = (lCurr - m_lLastHeartBeat);
            if (lInter < 130)
            {
                return true;
            }
            LOG("[心跳错误]" + lInter + "VS" + 120 + "(" + lCurr + "-" + m_lLastHeartBeat + ")");
            return false;
        }

        /// <summary>
        /// DataMain calls this for every message that passes the header and length checks, so any
        /// valid traffic counts as a heartbeat.
        /// </summary>
        public void SetHeartBeat()
        {
            m_lLastHeartBeat = GCommon.GetTimeStamp_Seconds();
        }

        /// <summary>
        /// Expects buff to hold exactly one message body after the fixed header, and consumes it in
        /// place. Returns false on a bad header, a length mismatch, a content-header parse or
        /// validation error, a field parse error, or an exception from ProcessMsg. It returns true
        /// when the message was handled or had no content to handle.
        /// </summary>
        public bool DataMain(ref FtdHeader ftdHeader, List<byte> buff)
        {
            if (!MsgFun.ValidHead(ref ftdHeader))
            {
                LOG("消息头部错误:" + ftdHeader.type + ";" + ftdHeader.exHeaderLength + ";" +
                    ftdHeader.contentLength);
                return false;
            }

            // The body must match the sizes declared in the header exactly. Example:
            // exHeaderLength 4 and contentLength 100 require buff.Count to be 104.
            if (buff.Count() != (ftdHeader.exHeaderLength + ftdHeader.contentLength))
            {
                LOG("消息长度错误:" + buff.Count() + ";" + ftdHeader.exHeaderLength + ";" +
                    ftdHeader.contentLength);
                return false;
            }

            // Runs before content parsing, so a message whose content later fails to parse still
            // refreshes the heartbeat.
            SetHeartBeat();

            // The extended header is copied out and removed from the front, so buff then starts at
            // the content header.
            if (ftdHeader.exHeaderLength > 0 &&
                !(buff.Count() < ftdHeader.exHeaderLength))
            {
                byte[] check = new byte[ftdHeader.exHeaderLength];
                Array.Copy(buff.ToArray(), check, ftdHeader.exHeaderLength);
                buff.RemoveRange(0, ftdHeader.exHeaderLength);
            }

            // Content of 22 bytes or fewer, which is only room for the content header, is not
            // parsed, and the method returns true with nothing dispatched.
            if (ftdHeader.contentLength > 22 && !(buff.Count() < ftdHeader.contentLength))
            {
                FtdContentHeader contentHeader = new FtdContentHeader();

                if (!MsgFun.ParseFTDCHead(ref buff, ref ftdHeader, ref contentHeader))
                {
                    LOG("ParseFTDCHead Error");
                    return false;
                }

                if (!MsgFun.ValidFTDCHead(ref contentHeader, ref ftdHeader))
                {
                    LOG("消息内容头部错误:" + contentHeader.chain + ";" + contentHeader.fieldCount + ";" +
                        contentHeader.FTDCContentLength + ";" + ftdHeader.contentLength);
                    return false;
                }

                // The 22 content-header bytes are dropped only after the header has been parsed
                // and validated, so ParseContentFields starts at the first field.
                buff.RemoveRange(0, 22);

                // A content header with zero fields is accepted and nothing is dispatched.
                if (contentHeader.fieldCount > 0)
                {
                    List<FtdContentField> fields = new List<FtdContentField>(0);
                    if (MsgFun.ParseContentFields(ref contentHeader, ref buff, ref fields))
                    {
						// Field decoding and the callbacks run inside this try, so an exception
						// from a malformed field or from a callback becomes a false return plus a
						// debug log.
						try
						{
                            ProcessMsg(ref ftdHeader, ref contentHeader, ref fields);
						}
						catch (Exception e)
						{
                            LOG_Debug("ProcessMsg Error:" + e.Message + ";" + e.StackTrace);
                            return false;
						}
                    }
                    else
                    {
                        LOG("消息体解析错误:" + contentHeader.fieldCount + ";" + fields.Count());
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Each case decodes the fields its transaction expects and logs any field id it does not
        /// know. The requestId from the content header is passed to the handler unchanged.
        /// </summary>
        private void ProcessMsg(ref FtdHeader ftdHeader, ref FtdContentHeader cHeader, ref List<FtdContentField> fields)
        {
            int requestId = cHeader.requestId;
            switch (cHeader.transactionId)
            {
                case (int) FtdcTransacionCode.CODE_RSP_USER_LOGIN:
                    FtdContentField field = new FtdContentField();
                    FtdcRspInfoField infoField = new FtdcRspInfoField();
                    FtdcRspUserLoginField loginField = new FtdcRspUserLoginField();

                    // If a field id repeats, the later one wins. If the message lacks the info or
                    // login field, the freshly built empty object is passed on instead.
                    for (int i = 0; i < fields.Count(); ++i)
                    {
                        field = fields[i];
                        switch (field.fieldId)
                        {
                            case (int) FtdcFieldIDCode.FieldID_RspInfo:
                                infoField = FtdcRspInfoField.Parser.ParseFrom(field.data);
                                break;

                            case (int) FtdcFieldIDCode.FieldID_UserLogin:
                                loginField = FtdcRspUserLoginField.Parser.ParseFrom(field.data);
                                break;

                            default:
                                LOG("Unknown fieldId:" + field.fieldId + ";" + cHeader.transactionId);
                                break;
                        }
                    }

                    OnRspUserLogin(loginField, infoField, requestId);
                    break;

                // Each depth field is a full snapshot. It replaces the stored snapshot for its
                // instrument and is emitted at once, so one message can emit several instruments.
                case (int) FtdcTransacionCode.CODE_UPDATE_MARKETDATA:
                    FtdContentField update = new FtdContentField();
                    for (int i = 0; i < fields.Count(); ++i)
                    {
                        update = fields[i];
                        switch (update.fieldId)
                        {
                            case (int) FtdcFieldIDCode.FieldID_Depth:
                                FtdcDepthMarketDataField depth = FtdcDepthMarketDataField.Parser.ParseFrom(update.data);
                                m_Market.SetOne(depth.InstrumentID, ref depth);
                                OnRtnDepthMarketData(depth);
                                break;

                            default:
                                LOG("Unknown fieldId:" + update.fieldId + ";" + cHeader.transactionId);
                                break;
                        }
                    }
                    break;

                // A partial update for one instrument. The first field names the instrument and
                // time. The stored snapshot is then patched group by group from the remaining
                // fields, saved back and emitted once at the end.
                case (int) FtdcTransacionCode.CODE_SUBSET_MARKETDATA:
                    FtdcDepthMarketDataField last = new FtdcDepthMarketDataField();
                    // Index 0 is read without a count check. DataMain calls ProcessMsg only when
                    // fieldCount is above zero.
                    FtdContentField sub_FirstField = fields[0];

                    if ((int) FtdcFieldIDCode.FieldID_MarketDataUpdateTime == sub_FirstField.fieldId)
                    {
                        FtdcMarketDataUpdateTimeField base_field =
                            FtdcMarketDataUpdateTimeField.Parser.ParseFrom(sub_FirstField.data);

                        // With no earlier full snapshot there is nothing to patch, so the whole
                        // update is dropped after logging.
                        if (!(m_Market.GetOne(base_field.InstrumentID, ref last)))
                        {
                            LOG("TransactionId:" + cHeader.transactionId + ";First FieldID GetlastMarketdata Error:" +
                                base_field.InstrumentID);
                            break;
                        }
                        last.InstrumentID = base_field.InstrumentID;
                        last.UpdateTime = base_field.UpdateTime;
                        last.UpdateMillisec = base_field.UpdateMillisec;
                        last.ActionDay = base_field.ActionDay;
                        last.ExtInfo = base_field.ExtInfo;

                        // InstrumentType and InstrumentStatus are also taken from the time field,
                        // so every update refreshes them.
                        last.InstrumentType = base_field.InstrumentType;
                        last.InstrumentStatus = base_field.InstrumentStatus;
                    }
                    else
                    {
                        LOG("TransactionId:" + cHeader.transactionId + ";First FieldID Error:" + sub_FirstField.fieldId);
                        break;
                    }


                    // Starts at 1 because field 0 has already been used as the time field. Groups
                    // that are not present keep their values from the stored snapshot.
                    for (int i = 1; i < fields.Count(); ++i)
                    {
                        sub_FirstField = fields[i];

                        switch (sub_FirstField.fieldId)
                        {
                            case (int) FtdcFieldIDCode.FieldID_MarketDataPreClose:
                                FtdcMarketDataBaseField base_field =
                                    FtdcMarketDataBaseField.Parser.ParseFrom(sub_FirstField.data);
                                last.TradingDay = base_field.TradingDay;
                                last.PreSettlementPrice = base_field.PreSettlementPrice;
                                last.PreClosePrice = base_field.PreClosePrice;
                                last.PreOpenInterest = base_field.PreOpenInterest;
                                last.PreDelta = base_field.PreDelta;
                                break;

                            case (int) FtdcFieldIDCode.FieldID_MarketDataStatic:
                                FtdcMarketDataStaticField static_field =
                                    FtdcMarketDataStaticField.Parser.ParseFrom(sub_FirstField.data);
                                last.OpenPrice = static_field.OpenPrice;
                                last.HighestPrice = static_field.HighestPrice;
                                last.LowestPrice = static_field.LowestPrice;
                                last.ClosePrice = static_field.ClosePrice;
                                last.UpperLimitPrice = static_field.UpperLimitPrice;
                                last.LowerLimitPrice = static_field.LowerLimitPrice;
                                last.SettlementPrice = static_field.SettlementPrice;
                                break;

                            case (int) FtdcFieldIDCode.FieldID_MarketDataLastTrade:
                                FtdcMarketDataLastMatchField last_field =
                                    FtdcMarketDataLastMatchField.Parser.ParseFrom(sub_FirstField.data);
                                last.LastPrice = last_field.LastPrice;
                                last.Volume = last_field.Volume;
                                last.Turnover = last_field.Turnover;
                                last.OpenInterest = last_field.OpenInterest;
                                break;

                            case (int) FtdcFieldIDCode.FieldID_MarketData1Bid1Ask:
                                FtdcMarketDataBestPriceField bid1ask1_field =
                                    FtdcMarketDataBestPriceField.Parser.ParseFrom(sub_FirstField.data);
                                last.BidPrice1 = bid1ask1_field.BidPrice1;
                                last.BidVolume1 = bid1ask1_field.BidVolume1;
                                last.AskPrice1 = bid1ask1_field.AskPrice1;
                                last.AskVolume1 = bid1ask1_field.AskVolume1;
                                break;

                            case (int) FtdcFieldIDCode.FieldID_MarketDataBid2Bid3:
                                FtdcMarketDataBid23Field data23 =
                                    FtdcMarketDataBid23Field.Parser.ParseFrom(sub_FirstField.data);
                                last.BidPrice2 = data23.BidPrice2;
                                last.BidVolume2 = data23.BidVolume2;
                                last.BidPrice3 = data23.BidPrice3;
                                last.BidVolume3 = data23.BidVolume3;
                                break;

                            case (int) FtdcFieldIDCode.FieldID_MarketDataAsk2Ask3:
                                FtdcMarketDataAsk23Field asks23 =
                                    FtdcMarketDataAsk23Field.Parser.ParseFrom(sub_FirstField.data);
                                last.AskPrice2 = asks23.AskPrice2;
                                last.AskVolume2 = asks23.AskVolume2;
                                last.AskPrice3 = asks23.AskPrice3;
                                last.AskVolume3 = asks23.AskVolume3;
                                break;

                            case (int) FtdcFieldIDCode.FieldID_MarketDataBid4Bid5:
                                FtdcMarketDataBid45Field data45 =
                                    FtdcMarketDataBid45Field.Parser.ParseFrom(sub_FirstField.data);
                                last.BidPrice4 = data45.BidPrice4;
                                last.BidVolume4 = data45.BidVolume4;
                                last.BidPrice5 = data45.BidPrice5;
                                last.BidVolume5 = data45.BidVolume5;
                                break;

                            case (int) FtdcFieldIDCode.FieldID_MarketDataAsk4Ask5:
                                FtdcMarketDataAsk45Field asks45 =
                                    FtdcMarketDataAsk45Field.Parser.ParseFrom(sub_FirstField.data);
                                last.AskPrice4 = asks45.AskPrice4;
                                last.AskVolume4 = asks45.AskVolume4;
                                last.AskPrice5 = asks45.AskPrice5;
                                last.AskVolume5 = asks45.AskVolume5;
                                break;

                            case (int) FtdcFieldIDCode.FieldID_MarketDataAverage:
                                FtdcMarketDataAveragePriceField avg_field =
                                    FtdcMarketDataAveragePriceField.Parser.ParseFrom(sub_FirstField.data);
                                last.AveragePrice = avg_field.AveragePrice;
                                break;

                            default:
                                LOG("Unknown fieldId:" + sub_FirstField.fieldId + ";" + cHeader.transactionId);
                                break;
                        }
                    }
                    // Saving before emitting means the next partial update for this instrument
                    // builds on the values just emitted.
                    m_Market.SetOne(last.InstrumentID, ref last);
                    OnRtnDepthMarketData(last);
                    break;

                // The subscribe reply and the unsubscribe reply below are decoded the same way and
                // are only logged.
                case (int) FtdcTransacionCode.CODE_RSP_SUBMDSET:
                    FtdContentField subscribe_field = new FtdContentField();
                    FtdcRspInfoField subscribe_infoField = new FtdcRspInfoField();
                    FtdcSpecificInstrumentField subscribe_instruField = new FtdcSpecificInstrumentField();

                    for (int i = 0; i < fields.Count(); ++i)
                    {
                        subscribe_field = fields[i];
                        switch (subscribe_field.fieldId)
                        {
                            case (int) FtdcFieldIDCode.FieldID_RspInfo:
                                subscribe_infoField = FtdcRspInfoField.Parser.ParseFrom(subscribe_field.data);
                                break;

                            case (int) FtdcFieldIDCode.FieldID_InstruIDs:
                                subscribe_instruField = FtdcSpecificInstrumentField.Parser.ParseFrom(subscribe_field.data);
                                break;

                            default:
                                LOG("Unknown fieldId:" + subscribe_field.fieldId + ";" + cHeader.transactionId);
                                break;
                        }
                    }

                    OnRspSubMarketData(subscribe_instruField, subscribe_infoField, requestId);
                    break;

                case (int) FtdcTransacionCode.CODE_RSP_UnSUBMDSET:
                    FtdContentField usubscribe_field = new FtdContentField();
                    FtdcRspInfoField ssubscribe_infoField = new FtdcRspInfoField();
                    FtdcSpecificInstrumentField usubscribe_instruField = new FtdcSpecificInstrumentField();

                    for (int i = 0; i < fields.Count(); ++i)
                    {
                        usubscribe_field = fields[i];
                        switch (usubscribe_field.fieldId)
                        {
                            case (int) FtdcFieldIDCode.FieldID_RspInfo:
                                ssubscribe_infoField = FtdcRspInfoField.Parser.ParseFrom(usubscribe_field.data);
                                break;

                            case (int) FtdcFieldIDCode.FieldID_InstruIDs:
                                usubscribe_instruField =
                                    FtdcSpecificInstrumentField.Parser.ParseFrom(usubscribe_field.data);
                                break;

                            default:
                                LOG("Unknown fieldId:" + usubscribe_field.fieldId + ";" + cHeader.transactionId);
                                break;
                        }
                    }
                    OnRspUnSubMarketData(usubscribe_instruField, ssubscribe_infoField, requestId);
                    break;

                // Fields come as an RspInfo field followed by a K-line field. When the chain value
                // is DaySingleFinished or HistorySingleFinished, the item at the last index closes
                // the request. Example: [RspInfo, KData, KData] with a finished chain. i=0 reads
                // the info and moves to i=1, so that KData goes out with last=false. At i=2 the
                // KData is at the last index and goes out with last=true.
                case (int) FtdcTransacionCode.CODE_RSP_QRY_KDATA:
                    FtdContentField qrykdata_field = new FtdContentField();
                    FtdcRspInfoField qrykdata_infoField = new FtdcRspInfoField();

                    for (int i = 0; i < fields.Count(); ++i)
                    {
                        qrykdata_field = fields[i];
                        if (qrykdata_field.fieldId == (int) FtdcFieldIDCode.FieldID_RspInfo)
                        {
                            qrykdata_infoField = FtdcRspInfoField.Parser.ParseFrom(qrykdata_field.data);

                            bool bQryKDataLast = false;
                            // An RspInfo field at the last index of a finished chain has no data
                            // after it. It closes the request with a null data chunk.
                            if (((int) FtdcSubscribeSubType.SUBTYPE_DaySingleFinished == cHeader.chain ||
                                 (int) FtdcSubscribeSubType.SUBTYPE_HistorySingleFinished == cHeader.chain) &&
                                i == (fields.Count() - 1))
                            {
                                bQryKDataLast = true;
                                OnRspQryKData(null, qrykdata_infoField, requestId, bQryKDataLast);
                            }
                            else
                            {
                                // An RspInfo field at the end of a chain that has not finished has
                                // no paired data, so the loop stops.
                                if (i >= fields.Count() - 1)
                                {
                                    // 下一位置必须有效
                                    break;
                                }
                                // Moves to the field after RspInfo, so the K-line check below
                                // handles it in the same pass.
                                i++;
                                qrykdata_field = fields[i];
                            }
                        }

                        // Reached either straight from the loop or after moving past an RspInfo
                        // field. The most recently decoded RspInfo is passed with each chunk.
                        if ((int) FtdcFieldIDCode.FieldID_QryKData == qrykdata_field.fieldId)
                        {
                            FtdcRspQryKDataField kdata = FtdcRspQryKDataField.Parser.ParseFrom(qrykdata_field.data);
                            bool klast = false;
                            if (((int) FtdcSubscribeSubType.SUBTYPE_DaySingleFinished == cHeader.chain ||
                                 (int) FtdcSubscribeSubType.SUBTYPE_HistorySingleFinished == cHeader.chain) &&
                                i == (fields.Count() - 1))
                            {
                                klast = true;
                            }

                            OnRspQryKData(kdata, qrykdata_infoField, requestId, klast);
                        }
                    }
                    break;

                // Uses the same pairing and end-of-chain rule as the K-line case, but with
                // timeline fields and OnRspQryTimeLine.
                case (int) FtdcTransacionCode.CODE_RSP_QRYTIMELINE:
                    FtdContentField qrytimelinedata_field = new FtdContentField();
                    FtdcRspInfoField qrytimelinedata_infoField = new FtdcRspInfoField();

                    for (int i = 0; i < fields.Count(); ++i)
                    {
                        qrytimelinedata_field = fields[i];
                        if (qrytimelinedata_field.fieldId == (int) FtdcFieldIDCode.FieldID_RspInfo)
                        {
                            qrytimelinedata_infoField = FtdcRspInfoField.Parser.ParseFrom(qrytimelinedata_field.data);

                            bool bQryTimeLast = false;
                            if (((int) FtdcSubscribeSubType.SUBTYPE_DaySingleFinished == cHeader.chain ||
                                 (int) FtdcSubscribeSubType.SUBTYPE_HistorySingleFinished == cHeader.chain) &&
                                i == (fields.Count() - 1))
                            {
                                bQryTimeLast = true;
                                OnRspQryTimeLine(null, qrytimelinedata_infoField, requestId, bQryTimeLast);
                            }
                            else
                            {
                                if (i >= fields.Count() - 1)
                                {
                                    // 下一位置必须有效
                                    break;
                                }
                                i++;
                                qrytimelinedata_field = fields[i];
                            }
                        }

                        if ((int) FtdcFieldIDCode.FieldID_QryTimeLine == qrytimelinedata_field.fieldId)
                        {
                            FtdcRspQryTimeLineField tdata =
                                FtdcRspQryTimeLineField.Parser.ParseFrom(qrytimelinedata_field.data);
                            bool tlast = false;
                            if (((int) FtdcSubscribeSubType.SUBTYPE_DaySingleFinished == cHeader.chain ||
                                 (int) FtdcSubscribeSubType.SUBTYPE_HistorySingleFinished == cHeader.chain) &&
                                i == (fields.Count() - 1))
                            {
                                tlast = true;
                            }

                            OnRspQryTimeLine(tdata, qrytimelinedata_infoField, requestId, tlast);
                        }
                    }
                    break;

                default:
                    LOG("Unknown transactionId:" + cHeader.transactionId);
                    break;
            }
        }

        /// <summary>
        /// ErrorID 0 is treated as success here and in the two handlers below. The results are only
        /// written to the log.
        /// </summary>
        private void OnRspSubMarketData(FtdcSpecificInstrumentField data, FtdcRspInfoField rsp, int id)
        {
            if (rsp.ErrorID == 0)
                LOG("订阅成功:" + id + ";" + data.ToString());
            else
                LOG("订阅失败:" + id + ";" + rsp + ";" + data);
        }

        private void OnRspUnSubMarketData(FtdcSpecificInstrumentField data, FtdcRspInfoField rsp, int id)
        {
            if (rsp.ErrorID == 0)
                LOG("退订成功:" + id + ";" + data.ToString());
            else
                LOG("退订失败:" + id + ";" + rsp + ";" + data);
        }

        private void OnRspUserLogin(FtdcRspUserLoginField data,
            FtdcRspInfoField rsp, int id)
        {
            if (rsp.ErrorID == 0)
                LOG("登陆成功:" + id + ";" + data.ToString());
            else
                LOG("登陆失败:" + id + ";" + rsp + ";" + data);
        }

        /// <summary>
        /// A status holding a single NUL character is replaced with an empty string before the
        /// snapshot is turned into text for fun_M2. The object is changed in place, and it can be
        /// the same object just stored in m_Market.
        /// </summary>
        private void OnRtnDepthMarketData(FtdcDepthMarketDataField data)
        {
            if (data == null) return;

            if (data.InstrumentStatus == "\0")
                data.InstrumentStatus = "";

            m_pTriggerMap.fun_M2?.Invoke(data.ToString());
        }

        /// <summary>
        /// On error, the collected fields are cleared but m_iKdataID is kept, so later chunks with
        /// the same id append to the empty list. A new request id starts a fresh collection: the
        /// first non-null chunk becomes the accumulator object, and InstrumentID and KType are
        /// overwritten from the AddQryRecord entry. Later chunks with the same id only add their
        /// Fields. With bLast set, the whole accumulator is turned into text and passed to fun.
        /// </summary>
        private void OnRspQryKData(FtdcRspQryKDataField data, FtdcRspInfoField rsp, Int32 requestID, bool bLast)
        {
            if (rsp.ErrorID != 0)
            {
                m_Kdata.Fields.Clear();
                LOG("OnRspQryKData Error:" + rsp + ";" + requestID + ";" + bLast);
                return;
            }

            if (m_iKdataID != requestID)
            {
                m_iKdataID = requestID;

                //clear
                m_Kdata.Fields.Clear();

                // If the first chunk is null, the old object is kept with its Fields cleared, so
                // its other members stay until the record lookup below overwrites them.
                if (data != null)
                    m_Kdata = data;

                stQryDataRecord row = default(stQryDataRecord);
                if (GetQryRecord(m_iKdataID, ref row))
                {
                    m_Kdata.InstrumentID = row.instrument;
                    m_Kdata.KType = row.ktype;
                }
                else
                    LOG("OnRspQryKData GetQryRecord Error:" + m_iKdataID);
            }
            else
            {
                if (data != null)
                    m_Kdata.Fields.AddRange(data.Fields);
            }

            if (bLast)
            {
                LOG("OnRspQryKData Success:" + requestID + ";" + m_Kdata.InstrumentID + ";KType:" + m_Kdata.KType +
                    ";Fields.Count:" + m_Kdata.Fields.Count());
                m_pTriggerMap.fun?.Invoke(m_Kdata.ToString());
            }
        }

        /// <summary>
        /// Works like OnRspQryKData for timeline data. Only InstrumentID is taken from the query
        /// record, TradingDay comes from the first chunk, and the result goes to fun_M.
        /// </summary>
        private void OnRspQryTimeLine(FtdcRspQryTimeLineField data, FtdcRspInfoField rsp, Int32 requestID, bool bLast)
        {
            if (rsp.ErrorID != 0)
            {
                m_Tdata.Fields.Clear();
                LOG("OnRspQryTimeLine Error:" + rsp + ";" + requestID + ";" + bLast);
                return;
            }

            if (m_iTdataID != requestID)
            {
                m_iTdataID = requestID;

                //clear
                m_Tdata.Fields.Clear();

                // A null first chunk keeps the old object with its Fields cleared, so its
                // TradingDay stays.
                if (data != null)
                    m_Tdata = data;

                stQryDataRecord row = default(stQryDataRecord);
                if (GetQryRecord(m_iTdataID, ref row))
                {
                    m_Tdata.InstrumentID = row.instrument;
                }
                else
                    LOG("OnRspQryTimeLine GetQryRecord Error:" + m_iTdataID);
            }
            else
            {
                if (data != null)
                    m_Tdata.Fields.AddRange(data.Fields);
            }

            // The text sent to fun_M holds every Fields entry collected under this request id
            // since it started.
            if (bLast)
            {
                LOG("OnRspQryTimeLine Success:" + requestID + ";" + m_Tdata.InstrumentID + ";TradingDay:" +
                    m_Tdata.TradingDay + ";Fields.Count:" + m_Tdata.Fields.Count());
                m_pTriggerMap.fun_M?.Invoke(m_Tdata.ToString());
            }
        }
    }
}
