/*
 * Decouples market sector traffic from its callers through three FIFO queues, one each for
 * outgoing requests, incoming responses and pushed updates. Static entry points wrap a key and
 * data string in a message and enqueue it on a single private instance, then return at once. That
 * instance is created when the type is first used, and its constructor starts one background
 * thread per queue. Each thread repeatedly drains its queue and then sleeps: 100 ms for requests,
 * 1000 ms for responses and pushes. Requests are turned into a ManageCQCMarketSectorRequest and
 * passed to the application proxy. Responses and pushes are forwarded to the web market handler.
 * Dispose clears the shared run flag that all three loops test.
 */
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Class MarketSectorHandler.
    /// </summary>
    public class MarketSectorHandler : IDisposable
    {
        /// <summary>
        /// The handler
        /// </summary>
        static readonly MarketSectorHandler handler = new MarketSectorHandler();

        /// <summary>
        /// Handles the req.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="data">The data.</param>
        public static void HandleReq(string key, string data)
        {
            // Wrapping key and data in one message keeps them together across the thread hop; the
            // caller does no parsing, so a bad key or payload is only found later on the request
            // thread.
            var msg = new MarketSectorMessage { Key = key, Data = data };
            // Only an enqueue happens here; the request is built and sent later by the request
            // thread, so the caller gets no result or error from this call.
            handler.handleReq(msg);
        }

        /// <summary>
        /// Handles the RSP.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="data">The data.</param>
        public static void HandleRsp(string key, string data)
        {
            // Enqueued for the response thread, which forwards messages in arrival order with up
            // to about a second of delay.
            var msg = new MarketSectorMessage { Key = key, Data = data };
            handler.handleRsp(msg);
        }

        /// <summary>
        /// Handles the RTN.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="data">The data.</param>
        public static void HandleRtn(string key, string data)
        {
            // Pushed updates go through their own queue and thread, so a backlog of responses does
            // not delay them and the reverse.
            var msg = new MarketSectorMessage { Key = key, Data = data };
            handler.handleRtn(msg);
        }

        /// <summary>
        /// The req messages
        /// </summary>
        private readonly ConcurrentQueue<MarketSectorMessage> reqMessages = new ConcurrentQueue<MarketSectorMessage>();

        /// <summary>
        /// The RSP messages
        /// </summary>
        private readonly ConcurrentQueue<MarketSectorMessage> rspMessages = new ConcurrentQueue<MarketSectorMessage>();

        /// <summary>
        /// The RTN messages
        /// </summary>
        private readonly ConcurrentQueue<MarketSectorMessage> rtnMessages = new ConcurrentQueue<MarketSectorMessage>();

        /// <summary>
        /// The handle request MSG thd
        /// </summary>
        Thread handleReqMsgThd = null;

        /// <summary>
        /// The handle RSP MSG thd
        /// </summary>
        Thread handleRspMsgThd = null;

        /// <summary>
        /// The handle RTN MSG thd
        /// </summary>
        Thread handleRtnMsgThd = null;

        /// <summary>
        /// The CNT run
        /// </summary>
        bool cntRun = true;

        /// <summary>
        /// Prevents a default instance of the <see cref="MarketSectorHandler"/> class from being created.
        /// </summary>
        private MarketSectorHandler()
        {
            // Each queue gets exactly one consumer thread, so messages of one kind are handled one
            // at a time and in the order they were enqueued.
            this.handleReqMsgThd = new Thread(new ThreadStart(doHandleReqMessage));
            this.handleRspMsgThd = new Thread(new ThreadStart(doHandleRspMessage));
            this.handleRtnMsgThd = new Thread(new ThreadStart(doHandleRtnMessage));

            // These are background threads, so they do not keep the process alive on shutdown.
            this.handleReqMsgThd.IsBackground = true;
            this.handleRspMsgThd.IsBackground = true;
            this.handleRtnMsgThd.IsBackground = true;
            // The threads start inside the private constructor, which runs when the static field
            // is initialised, so the first use of any static member starts all three loops.
            this.handleReqMsgThd.Start();
            this.handleRspMsgThd.Start();
            this.handleRtnMsgThd.Start();
        }

        /// <summary>
        /// Handles the req.
        /// </summary>
        /// <param name="msg">The MSG.</param>
        void handleReq(MarketSectorMessage msg)
        {
            // ConcurrentQueue allows any number of caller threads to enqueue while the worker
            // thread dequeues, without extra locking.
            this.reqMessages.Enqueue(msg);
        }

        /// <summary>
        /// Handles the RSP.
        /// </summary>
        /// <param name="msg">The MSG.</param>
        void handleRsp(MarketSectorMessage msg)
        {
            this.rspMessages.Enqueue(msg);
        }

        /// <summary>
        /// Handles the RTN.
        /// </summary>
        /// <param name="msg">The MSG.</param>
        void handleRtn(MarketSectorMessage msg)
        {
            this.rtnMessages.Enqueue(msg);
        }

        /// <summary>
        /// Does the handle request message.
        /// </summary>
        void doHandleReqMessage()
        {
            // The run flag is checked only between drain passes, so after Dispose a loop still
            // finishes its current drain and sleep before it exits.
            while (this.cntRun)
            {
                // The inner loop keeps dequeuing until the queue looks empty, so a burst of
                // messages is handled back to back rather than one per sleep.
                do
                {
                    MarketSectorMessage msg = null;
                    // TryDequeue can fail on an empty queue, for example on the first pass after
                    // waking with nothing queued; the null message is then skipped.
                    if (this.reqMessages.TryDequeue(out msg))
                    {
                        doHandleReq(msg.Key, msg.Data);
                    }
                }
                while (!this.reqMessages.IsEmpty);
                // With no work left the thread waits 100 ms, so a request enqueued while the queue
                // is empty waits at most about that long before it is handled.
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Does the handle req.
        /// </summary>
        /// <param name="key">The key.</param>
        /// <param name="data">The data.</param>
        void doHandleReq(string key, string data)
        {
            // ST_Login is the fallback when the key is not an integer. It has no case below, so a
            // non-numeric key leads to no request.
            MarketSectorKeyType typeVal = MarketSectorKeyType.ST_Login;
            int intVal;
            // The key must be the enum's integer value as text, e.g. "12"; a number with no
            // matching case also reaches the default branch and is dropped.
            if (Int32.TryParse(key, out intVal))
            {
                typeVal = (MarketSectorKeyType)intVal;
            }
            // Request stays null for any branch that decides there is nothing to send, and the
            // null check at the end then skips the proxy call.
            ManageCQCMarketSectorRequest request = null;
            switch (typeVal)
            {
                // The three code list queries need no payload; the data string is ignored.
                case MarketSectorKeyType.ST_Q_IndustryCodeList:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Industry_CodeList);
                    break;
                case MarketSectorKeyType.ST_Q_ConceptionCodeList:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Conception_CodeList);
                    break;
                case MarketSectorKeyType.ST_Q_RegionCodeList:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Region_CodeList);
                    break;
                case MarketSectorKeyType.ST_Q_SingleIndustryDetail:
                    // The single-security branches need a security id such as "600030.SH". Empty
                    // or null data creates no request at all.
                    if (!string.IsNullOrEmpty(data))
                    {
                        // 600030.SH
                        var intMktSt = '\0';
                        // Splitting "600030.SH" on '.' gives "600030" and "SH". Data without a dot
                        // gives a single element, so the whole string becomes the code and the
                        // market char stays '\0'.
                        var secIds = data.Split('.');
                        if (secIds.Length > 1)
                        {
                            // The suffix is tested with Contains in the order SH, SZ, BJ and the
                            // first match wins. Matching is case-sensitive, so ".sh" leaves the
                            // market char '\0'.
                            if (secIds[1].Contains("SH"))
                            {
                                intMktSt = '1';
                            }
                            else if (secIds[1].Contains("SZ"))
                            {
                                intMktSt = '2';
                            }
                            else if (secIds[1].Contains("BJ"))
                            {
                                intMktSt = '4';
                            }
                        }
                        // The request is still created when the suffix is unrecognised; the proxy
                        // then receives the code with market char '\0'.
                        request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Industry_Info);
                        // Only the part before the first dot is used as the code; any further
                        // dot-separated parts are ignored.
                        request.QrySecurityPara = new Tuple<string, char>(secIds[0], intMktSt);
                    }
                    break;
                case MarketSectorKeyType.ST_Q_SingleConceptionDetail:
                    // Same id parsing as the industry detail branch, differing only in the
                    // workflow type.
                    if (!string.IsNullOrEmpty(data))
                    {
                        // 600030.SH
                        var intMktSt = '\0';
                        var secIds = data.Split('.');
                        if (secIds.Length > 1)
                        {
                            if (secIds[1].Contains("SH"))
                            {
                                intMktSt = '1';
                            }
                            else if (secIds[1].Contains("SZ"))
                            {
                                intMktSt = '2';
                            }
                            else if (secIds[1].Contains("BJ"))
                            {
                                intMktSt = '4';
                            }
                        }
                        request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Conception_Info);
                        request.QrySecurityPara = new Tuple<string, char>(secIds[0], intMktSt);
                    }
                    break;
                case MarketSectorKeyType.ST_Q_SingleRegionDetail:
                    // Same id parsing again, for the region detail workflow.
                    if (!string.IsNullOrEmpty(data))
                    {
                        // 600030.SH
                        var intMktSt = '\0';
                        var secIds = data.Split('.');
                        if (secIds.Length > 1)
                        {
                            if (secIds[1].Contains("SH"))
                            {
                                intMktSt = '1';
                            }
                            else if (secIds[1].Contains("SZ"))
                            {
                                intMktSt = '2';
                            }
                            else if (secIds[1].Contains("BJ"))
                            {
                                intMktSt = '4';
                            }
                        }
                        request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Region_Info);
                        request.QrySecurityPara = new Tuple<string, char>(secIds[0], intMktSt);
                    }
                    break;
                case MarketSectorKeyType.ST_Q_IndustryConstituents:
                    if (!string.IsNullOrEmpty(data))
                    {
                        // Constituent queries expect the data to be a JSON array of sector code
                        // strings, e.g. ["A","B"].
                        var codes = JsonHelper.DeserializeAppData<string[]>(data);
                        // A null or empty array sends nothing, so a constituents query for zero
                        // sectors never reaches the proxy.
                        if (codes != null && codes.Length > 0)
                        {
                            request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Industry_Constituents);
                            // The codes are copied into a new list, so the request does not share
                            // the deserialised array.
                            request.SectorCodes = new List<string>(codes);
                        }
                    }
                    break;
                case MarketSectorKeyType.ST_Q_ConceptionConstituents:
                    if (!string.IsNullOrEmpty(data))
                    {
                        var codes = JsonHelper.DeserializeAppData<string[]>(data);
                        if (codes != null && codes.Length > 0)
                        {
                            request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Conception_Constituents);
                            request.SectorCodes = new List<string>(codes);
                        }
                    }
                    break;
                case MarketSectorKeyType.ST_Q_RegionConstituents:
                    if (!string.IsNullOrEmpty(data))
                    {
                        var codes = JsonHelper.DeserializeAppData<string[]>(data);
                        if (codes != null && codes.Length > 0)
                        {
                            request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Region_Constituents);
                            request.SectorCodes = new List<string>(codes);
                        }
                    }
                    break;
                // Subscribe branches (ST_S_*) parse their payload the same way as the constituent
                // queries and also send nothing for an empty code list.
                case MarketSectorKeyType.ST_S_IndustryCurMarket:
                    if (!string.IsNullOrEmpty(data))
                    {
                        var codes = JsonHelper.DeserializeAppData<string[]>(data);
                        if (codes != null && codes.Length > 0)
                        {
                            request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_Industry_Market);
                            request.SectorCodes = new List<string>(codes);
                        }
                    }
                    break;
                case MarketSectorKeyType.ST_S_ConceptionCurMarket:
                    if (!string.IsNullOrEmpty(data))
                    {
                        var codes = JsonHelper.DeserializeAppData<string[]>(data);
                        if (codes != null && codes.Length > 0)
                        {
                            request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_Conception_Market);
                            request.SectorCodes = new List<string>(codes);
                        }
                    }
                    break;
                case MarketSectorKeyType.ST_S_RegionCurMarket:
                    if (!string.IsNullOrEmpty(data))
                    {
                        var codes = JsonHelper.DeserializeAppData<string[]>(data);
                        if (codes != null && codes.Length > 0)
                        {
                            request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_Region_Market);
                            request.SectorCodes = new List<string>(codes);
                        }
                    }
                    break;
                // Unsubscribe branches (ST_U_*) mirror the subscribe branches with their Unsub
                // workflow types, so an unsubscribe needs the same non-empty code list.
                case MarketSectorKeyType.ST_U_IndustryCurMarket:
                    if (!string.IsNullOrEmpty(data))
                    {
                        var codes = JsonHelper.DeserializeAppData<string[]>(data);
                        if (codes != null && codes.Length > 0)
                        {
                            request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Unsub_Industry_Market);
                            request.SectorCodes = new List<string>(codes);
                        }
                    }
                    break;
                case MarketSectorKeyType.ST_U_ConceptionCurMarket:
                    if (!string.IsNullOrEmpty(data))
                    {
                        var codes = JsonHelper.DeserializeAppData<string[]>(data);
                        if (codes != null && codes.Length > 0)
                        {
                            request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Unsub_Conception_Market);
                            request.SectorCodes = new List<string>(codes);
                        }
                    }
                    break;
                case MarketSectorKeyType.ST_U_RegionCurMarket:
                    if (!string.IsNullOrEmpty(data))
                    {
                        var codes = JsonHelper.DeserializeAppData<string[]>(data);
                        if (codes != null && codes.Length > 0)
                        {
                            request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Unsub_Region_Market);
                            request.SectorCodes = new List<string>(codes);
                        }
                    }
                    break;
                // The stock header subscribe and unsubscribe requests take no payload; any data is
                // ignored.
                case MarketSectorKeyType.ST_S_StockHeader:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_StockHeader);
                    break;
                case MarketSectorKeyType.ST_U_StockHeader:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_UnSub_StockHeader);
                    break;
                case MarketSectorKeyType.ST_Q_IndustryIndexUpTopNData:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Industry_UpTopNData);
                    // Unlike the code list branches, the TopN style queries send a request even
                    // when data is empty or fails to parse; parameters are only attached when
                    // present.
                    if (!string.IsNullOrEmpty(data))
                    {
                        // The payload is read as a JSON object of string pairs, e.g. {"n":"10"}.
                        // The key names used are not checked here and are passed through
                        // unchanged.
                        var lstVal = JsonHelper.DeserializeAppData<Dictionary<string, string>>(data);
                        if (lstVal != null && lstVal.Count > 0)
                        {
                            // An empty object counts as no parameters, so TopNPara is left unset
                            // rather than set to an empty dictionary.
                            request.TopNPara = new Dictionary<string, string>(lstVal);
                        }
                    }
                    break;
                case MarketSectorKeyType.ST_Q_IndustryIndexDownTopNData:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Industry_DownTopNData);
                    if (!string.IsNullOrEmpty(data))
                    {
                        var lstVal = JsonHelper.DeserializeAppData<Dictionary<string, string>>(data);
                        if (lstVal != null && lstVal.Count > 0)
                        {
                            request.TopNPara = new Dictionary<string, string>(lstVal);
                        }
                    }
                    break;
                case MarketSectorKeyType.ST_Q_ConceptionIndexUpTopNData:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Conception_UpTopNData);
                    if (!string.IsNullOrEmpty(data))
                    {
                        var lstVal = JsonHelper.DeserializeAppData<Dictionary<string, string>>(data);
                        if (lstVal != null && lstVal.Count > 0)
                        {
                            request.TopNPara = new Dictionary<string, string>(lstVal);
                        }
                    }
                    break;
                case MarketSectorKeyType.ST_Q_ConceptionIndexDownTopNData:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Conception_DownTopNData);
                    if (!string.IsNullOrEmpty(data))
                    {
                        var lstVal = JsonHelper.DeserializeAppData<Dictionary<string, string>>(data);
                        if (lstVal != null && lstVal.Count > 0)
                        {
                            request.TopNPara = new Dictionary<string, string>(lstVal);
                        }
                    }
                    break;
                // Hottest TopN queries take no parameters, in contrast to the up and down TopN
                // queries above.
                case MarketSectorKeyType.ST_Q_IndustryIndexHottestTopNData:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Industry_HottestTopNData);
                    break;
                case MarketSectorKeyType.ST_Q_ConceptionIndexHottestTopNData:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Conception_HottestTopNData);
                    break;
                // The day quotation query reuses TopNPara to carry its parameter dictionary, with
                // the same rule: the request is always sent and parameters are attached only when
                // non-empty.
                case MarketSectorKeyType.ST_Q_WINDIndexDayQuotation:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_WINDIndexDayQuotation);
                    if (!string.IsNullOrEmpty(data))
                    {
                        var lstVal = JsonHelper.DeserializeAppData<Dictionary<string, string>>(data);
                        if (lstVal != null && lstVal.Count > 0)
                        {
                            request.TopNPara = new Dictionary<string, string>(lstVal);
                        }
                    }
                    break;
                case MarketSectorKeyType.ST_Q_IndustryIndexMinKData:
                    // Minute K-line queries also pass their parameters through TopNPara, built the
                    // same way.
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_IndustryIndexMinKData);
                    if (!string.IsNullOrEmpty(data))
                    {
                        var lstVal = JsonHelper.DeserializeAppData<Dictionary<string, string>>(data);
                        if (lstVal != null && lstVal.Count > 0)
                        {
                            request.TopNPara = new Dictionary<string, string>(lstVal);
                        }
                    }
                    break;
                case MarketSectorKeyType.ST_Q_ConceptionIndexMinKData:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_ConceptionIndexMinKData);
                    if (!string.IsNullOrEmpty(data))
                    {
                        var lstVal = JsonHelper.DeserializeAppData<Dictionary<string, string>>(data);
                        if (lstVal != null && lstVal.Count > 0)
                        {
                            request.TopNPara = new Dictionary<string, string>(lstVal);
                        }
                    }
                    break;
                // None of the rank subscribe and unsubscribe pairs read data; each maps one key to
                // one workflow type.
                case MarketSectorKeyType.ST_S_IndustryIndexUpRankNData:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_IndustryIndexUpRankNData);
                    break;
                case MarketSectorKeyType.ST_U_IndustryIndexUpRankNData:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_UnSub_IndustryIndexUpRankNData);
                    break;
                case MarketSectorKeyType.ST_S_ConceptionIndexUpRankNData:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_ConceptionIndexUpRankNData);
                    break;
                case MarketSectorKeyType.ST_U_ConceptionIndexUpRankNData:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_UnSub_ConceptionIndexUpRankNData);
                    break;
                case MarketSectorKeyType.ST_S_IndustryIndexDownRankNData:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_IndustryIndexDownRankNData);
                    break;
                case MarketSectorKeyType.ST_U_IndustryIndexDownRankNData:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_UnSub_IndustryIndexDownRankNData);
                    break;
                case MarketSectorKeyType.ST_S_ConceptionIndexDownRankNData:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_ConceptionIndexDownRankNData);
                    break;
                case MarketSectorKeyType.ST_U_ConceptionIndexDownRankNData:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_UnSub_ConceptionIndexDownRankNData);
                    break;
                case MarketSectorKeyType.ST_S_IndustryIndexUpperLimitRankNData:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_IndustryIndexUpperLimitRankNData);
                    break;
                case MarketSectorKeyType.ST_U_IndustryIndexUpperLimitRankNData:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_UnSub_IndustryIndexUpperLimitRankNData);
                    break;
                case MarketSectorKeyType.ST_S_ConceptionIndexUpperLimitRankNData:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_ConceptionIndexUpperLimitRankNData);
                    break;
                case MarketSectorKeyType.ST_U_ConceptionIndexUpperLimitRankNData:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_UnSub_ConceptionIndexUpperLimitRankNData);
                    break;
                // The stock index data subscription parses a security id exactly like the detail
                // queries and is skipped when data is empty.
                case MarketSectorKeyType.ST_S_StockIndexData:
                    if (!string.IsNullOrEmpty(data))
                    {
                        // 600030.SH
                        var intMktSt = '\0';
                        var secIds = data.Split('.');
                        if (secIds.Length > 1)
                        {
                            if (secIds[1].Contains("SH"))
                            {
                                intMktSt = '1';
                            }
                            else if (secIds[1].Contains("SZ"))
                            {
                                intMktSt = '2';
                            }
                            else if (secIds[1].Contains("BJ"))
                            {
                                intMktSt = '4';
                            }
                        }
                        request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_StockIndexData);
                        request.QrySecurityPara = new Tuple<string, char>(secIds[0], intMktSt);
                    }
                    break;
                // The unsubscribe counterpart uses the same parsing, so the code and market char
                // it sends match those of the subscription for the same input.
                case MarketSectorKeyType.ST_U_StockIndexData:
                    if (!string.IsNullOrEmpty(data))
                    {
                        // 600030.SH
                        var intMktSt = '\0';
                        var secIds = data.Split('.');
                        if (secIds.Length > 1)
                        {
                            if (secIds[1].Contains("SH"))
                            {
                                intMktSt = '1';
                            }
                            else if (secIds[1].Contains("SZ"))
                            {
                                intMktSt = '2';
                            }
                            else if (secIds[1].Contains("BJ"))
                            {
                                intMktSt = '4';
                            }
                        }
                        request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_UnSub_StockIndexData);
                        request.QrySecurityPara = new Tuple<string, char>(secIds[0], intMktSt);
                    }
                    break;
                case MarketSectorKeyType.ST_Q_StockIndexMinkData:
                    // The stock index minute K-line query follows the TopNPara pattern: always
                    // sent, parameters only when present.
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_StockIndexMinKData);
                    if (!string.IsNullOrEmpty(data))
                    {
                        var lstVal = JsonHelper.DeserializeAppData<Dictionary<string, string>>(data);
                        if (lstVal != null && lstVal.Count > 0)
                        {
                            request.TopNPara = new Dictionary<string, string>(lstVal);
                        }
                    }
                    break;
                case MarketSectorKeyType.ST_Q_AShareMDStat:
                    // The A-share statistics query takes no payload.
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_AShareMDStat);
                    break;
                case MarketSectorKeyType.ST_Q_AShareByUpDownSection:
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_AShareByUpDownSection);
                    // The rank index defaults to 0 and is sent as 0 when data is empty.
                    var nRankIndex = 0;
                    if (!string.IsNullOrEmpty(data))
                    {
                        // TryParse writes 0 on failure, so text such as "abc" also sends index 0;
                        // e.g. "3" sends 3.
                        Int32.TryParse(data, out nRankIndex);
                    }
                    // The index travels in commonPara instead of TopNPara or SectorCodes.
                    request.commonPara = nRankIndex;
                    break;
                case MarketSectorKeyType.ST_Q_KStockDayQuotation:
                    // The stock day quotation query uses the TopNPara pattern.
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_StockDayQuotation);
                    if (!string.IsNullOrEmpty(data))
                    {
                        var lstVal = JsonHelper.DeserializeAppData<Dictionary<string, string>>(data);
                        if (lstVal != null && lstVal.Count > 0)
                        {
                            request.TopNPara = new Dictionary<string, string>(lstVal);
                        }
                    }
                    break;
                case MarketSectorKeyType.ST_Q_KChinaClosedFund:
                    // The closed-end fund query uses the TopNPara pattern as well.
                    request = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_ChinaClosedFund);
                    if (!string.IsNullOrEmpty(data))
                    {
                        var lstVal = JsonHelper.DeserializeAppData<Dictionary<string, string>>(data);
                        if (lstVal != null && lstVal.Count > 0)
                        {
                            request.TopNPara = new Dictionary<string, string>(lstVal);
                        }
                    }
                    break;

                // Keys with no case, including the ST_Login fallback, leave request null, so they
                // are dropped without any error.
                default:
                    break;
            }
            // This single null check covers every branch that chose not to build a request, such
            // as empty data or an empty code list.
            if (request != null)
            {
                // The proxy call runs on the request thread, so a slow call delays every later
                // queued request.
                AppProxyHandler.Instance.ManageCQCMarketSector(request);
            }
        }

        /// <summary>
        /// Does the handle RSP message.
        /// </summary>
        void doHandleRspMessage()
        {
            // Responses are drained in order and handed on with the original key and raw data
            // string; nothing is parsed here.
            while (this.cntRun)
            {
                do
                {
                    MarketSectorMessage msg = null;
                    if (this.rspMessages.TryDequeue(out msg))
                    {
                        // Sector_Response runs on this thread, not on the caller's, so it must be
                        // able to handle calls from a background thread.
                        WebMarketHandler.Instance.Sector_Response(msg.Key, msg.Data);
                    }
                }
                while (!this.rspMessages.IsEmpty);
                // After the queue empties the thread waits 1000 ms, so a response arriving then
                // may wait up to about a second before it is forwarded.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Does the handle RTN message.
        /// </summary>
        void doHandleRtnMessage()
        {
            // Pushed updates use the same drain-then-sleep loop as responses, with their own queue
            // and thread.
            while (this.cntRun)
            {
                do
                {
                    MarketSectorMessage msg = null;
                    if (this.rtnMessages.TryDequeue(out msg))
                    {
                        // Pushes are forwarded in arrival order; several pushes queued during the
                        // sleep are forwarded back to back on the next pass.
                        WebMarketHandler.Instance.Sector_Push(msg.Key, msg.Data);
                    }
                }
                while (!this.rtnMessages.IsEmpty);
                // The one-second idle wait gives pushed updates the same worst-case delay as
                // responses.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        public void Dispose()
        {
            // Only the shared run flag is cleared. The queues are not emptied and the threads are
            // not joined, so each loop ends at its next flag check and anything still queued is
            // dropped.
            this.cntRun = false;
        }
    }

    /// <summary>
    /// Class MarketSectorMessageData.
    /// </summary>
    public class MarketSectorMessageData
    {
        //请求结果 0-请求成功 1-请求失败
        public string code { get; set; }
        //数据返回状态标识 0-没省略（数据分包的时候） 1-省略（数据分包的时候
        public string isPageLast { get; set; }
        /// <summary>
        /// Like the other flags here, this is held as a string with no default, so it is null
        /// unless set.
        /// </summary>
        public string isLast { get; set; }
        //错误信息
        public string errInfo { get; set; }
        //请求返回数据
        public object dataTx { get; set; }
    }
}
