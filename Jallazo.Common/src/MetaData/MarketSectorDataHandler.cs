/*
 * Routes market-sector traffic through three FIFO queues, and each queue is drained by its own
 * background thread. Callers use the static HandleReq, HandleRsp and HandleRtn methods. These only
 * wrap the key and data and enqueue them, so they return at once. The request worker turns a
 * numeric key and its data into a ManageCQCMarketSectorRequest and passes it to AppProxyHandler.
 * The response and push workers forward the key and data unchanged to WebMarketHandler. Each
 * worker drains its queue, sleeps (100 ms for requests, one second otherwise), and loops until
 * cntRun is cleared.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.RequestResponse;
using System.Threading;
using Jallazo.Common.Utility;

namespace Jallazo.Common.MetaData
{
    /// <summary>
    /// Pairs a key with its data. For requests the key must be an integer string naming a
    /// MarketSectorKeyType value. For responses and pushes the key is forwarded untouched.
    /// </summary>
    public class MarketSectorMessage
    {
        public String Key { get; set; }

        public String Data { get; set; }
    }

    /// <summary>
    /// Reply envelope. The code, the paging and last-item flags and the error text are all strings,
    /// and dataTx is left untyped.
    /// </summary>
    public class MarketSectorMessageData
    {
        /// <summary>
        /// A string, not a number, so any comparison against it is a text comparison.
        /// </summary>
        public string code { get; set; }

        public string isPageLast { get; set; }

        public string isLast { get; set; }

        public string errInfo { get; set; }

        public object dataTx { get; set; }
    }

    /// <summary>
    /// Singleton that keeps callers apart from the slow work. Producers only enqueue, and one
    /// consumer thread per queue keeps each queue's messages in arrival order.
    /// </summary>
    public class MarketSectorHandler : IDisposable
    {
        /// <summary>
        /// Built when the type is initialized, which also starts the three threads. They are
        /// background threads, so they do not keep the process alive.
        /// </summary>
        private static readonly MarketSectorHandler handler = new MarketSectorHandler();


        /// <summary>
        /// Several threads can call this at once because the queue is concurrent. The workers are
        /// running no later than the first use of the singleton.
        /// </summary>
        public static void HandleReq(String key, String data)
        {
            handler.handleReq(new MarketSectorMessage() { Key = key, Data = data }); ;
        }

        /// <summary>
        /// Queues a reply. It reaches WebMarketHandler.Sector_Response on the response worker, up
        /// to about a second later.
        /// </summary>
        public static void HandleRsp(String key, String data)
        {
            handler.handleRsp(new MarketSectorMessage() { Key = key, Data = data }); ;
        }

        /// <summary>
        /// Queues a pushed update for WebMarketHandler.Sector_Push, which the push worker delivers.
        /// </summary>
        public static void HandleRtn(String key, String data)
        {
            handler.handleRtn(new MarketSectorMessage() { Key = key, Data = data }); ;
        }

        /// <summary>
        /// One queue per direction. ConcurrentQueue lets many caller threads enqueue while one
        /// worker dequeues, without extra locking.
        /// </summary>
        private readonly ConcurrentQueue<MarketSectorMessage> reqMessages = new ConcurrentQueue<MarketSectorMessage>();
        private readonly ConcurrentQueue<MarketSectorMessage> rspMessages = new ConcurrentQueue<MarketSectorMessage>();
        private readonly ConcurrentQueue<MarketSectorMessage> rtnMessages = new ConcurrentQueue<MarketSectorMessage>();

        /// <summary>
        /// Hold the three worker references; this class never joins them or waits on them.
        /// </summary>
        private Thread handleReqMsgThd = null;
        private Thread handleRspMsgThd = null;
        private Thread handleRtnMsgThd = null;

        /// <summary>
        /// Loop flag shared by all three workers, and Dispose clears it. Each worker checks it only
        /// between passes, so a pass that is already draining its queue finishes first.
        /// </summary>
        private Boolean cntRun = true;

        /// <summary>
        /// Private, so the static field holds the only instance and the three workers start once.
        /// </summary>
        private MarketSectorHandler()
        {
            handleReqMsgThd = new Thread(doHandleReqMessage);
            handleRspMsgThd = new Thread(doHandleRspMessage);
            handleRtnMsgThd = new Thread(doHandleRtnMessage);

            handleReqMsgThd.IsBackground = true;
            handleRspMsgThd.IsBackground = true;
            handleRtnMsgThd.IsBackground = true;

            handleReqMsgThd.Start();
            handleRspMsgThd.Start();
            handleRtnMsgThd.Start();
        }

        private void handleReq(MarketSectorMessage msg)
        {
            this.reqMessages.Enqueue(msg);
        }

        private void handleRsp(MarketSectorMessage msg)
        {
            this.rspMessages.Enqueue(msg);
        }

        private void handleRtn(MarketSectorMessage msg)
        {
            this.rtnMessages.Enqueue(msg);
        }

        /// <summary>
        /// The do-while tries one dequeue before checking IsEmpty, then keeps going until the queue
        /// is empty, so a burst is handled back to back. Only an empty queue leads to the sleep. No
        /// exception is caught here, so an exception from doHandleReq ends this worker.
        /// </summary>
        private void doHandleReqMessage()
        {
            while (cntRun)
            {
                do
                {
                    MarketSectorMessage msg;

                    // TryDequeue returns false only if the queue was empty at that instant; the
                    // loop condition then ends the pass.
                    if (reqMessages.TryDequeue(out msg))
                    {
                        this.doHandleReq(msg.Key, msg.Data);
                    }
                } while (!reqMessages.IsEmpty);

                // Polling interval: a request queued while the worker sleeps waits up to 100 ms.
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Maps one request message to a ManageCQCMarketSectorRequest. Cases that need data build
        /// nothing when it is missing or unusable, and only a non-null request is sent, so bad
        /// input is dropped without notice.
        /// </summary>
        private void doHandleReq(String key, String data)
        {
            // Used when the key is not an integer. ST_Login has no case below, so such a key
            // yields no request.
            MarketSectorKeyType tp = MarketSectorKeyType.ST_Login;

            int iTp = 0;

            // A key such as "7" is cast straight to the enum with no range check. An integer that
            // matches no case falls through the switch and is dropped.
            if (int.TryParse(key, out iTp))
                tp = (MarketSectorKeyType)iTp;

            ManageCQCMarketSectorRequest req = null;

            switch (tp)
            {
                // The three code-list queries take no data; whatever data arrives with these keys
                // is ignored.
                case MarketSectorKeyType.ST_Q_IndustryCodeList:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Industry_CodeList);
                    break;
                case MarketSectorKeyType.ST_Q_ConceptionCodeList:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Conception_CodeList);
                    break;
                case MarketSectorKeyType.ST_Q_RegionCodeList:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Region_CodeList);
                    break;
                case MarketSectorKeyType.ST_Q_SingleIndustryDetail:
                    // Null or empty data builds no request.
                    if (!string.IsNullOrEmpty(data))
                    {
                        // (char)0 marks an unrecognized or absent exchange suffix and is passed on
                        // as is.
                        char exch = (char)0;

                        // Example: "123.SH" splits to ["123","SH"], which gives code "123" and
                        // exch '1'. "123.SZ" gives '2' and "123.BJ" gives '4'. With no dot, ss
                        // holds the whole string and exch stays (char)0. Extra dots shift the
                        // suffix: "1.2.SH" checks only "2" and gets (char)0.
                        string[] ss = data.Split('.');

                        if (ss.Length > 1)
                        {
                            // The test uses Contains, not equality, so a suffix such as "SHX" also
                            // counts. SH is tested before SZ and BJ.
                            if (ss[1].Contains("SH"))
                            {
                                exch = '1';
                            }
                            else if (ss[1].Contains("SZ"))
                            {
                                exch = '2';
                            }
                            else if (ss[1].Contains("BJ"))
                            {
                                exch = '4';
                            }
                        }

                        // The code and the exchange travel together as a tuple in QrySecurityPara.
                        req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Industry_Info)
                        {
                            QrySecurityPara = Tuple.Create<string, Char>(ss[0], exch)
                        };
                    }
                    break;
                case MarketSectorKeyType.ST_Q_SingleConceptionDetail:
                    // Same code-and-suffix parsing as the industry detail case, sent as a
                    // conception query.
                    if (!string.IsNullOrEmpty(data))
                    {
                        char exch = (char)0;

                        string[] ss = data.Split('.');

                        if (ss.Length > 1)
                        {
                            if (ss[1].Contains("SH"))
                            {
                                exch = '1';
                            }
                            else if (ss[1].Contains("SZ"))
                            {
                                exch = '2';
                            }
                            else if (ss[1].Contains("BJ"))
                            {
                                exch = '4';
                            }
                        }

                        req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Conception_Info)
                        {
                            QrySecurityPara = Tuple.Create<string, Char>(ss[0], exch)
                        };
                    }
                    break;
                case MarketSectorKeyType.ST_Q_SingleRegionDetail:
                    // Same parsing again, sent as a region query.
                    if (!string.IsNullOrEmpty(data))
                    {
                        char exch = (char)0;

                        string[] ss = data.Split('.');

                        if (ss.Length > 1)
                        {
                            if (ss[1].Contains("SH"))
                            {
                                exch = '1';
                            }
                            else if (ss[1].Contains("SZ"))
                            {
                                exch = '2';
                            }
                            else if (ss[1].Contains("BJ"))
                            {
                                exch = '4';
                            }
                        }

                        req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Region_Info)
                        {
                            QrySecurityPara = Tuple.Create<string, Char>(ss[0], exch)
                        };
                    }
                    break;
                // data must be a JSON array of strings. For example, ["A","B"] gives a two-item
                // SectorCodes list.
                case MarketSectorKeyType.ST_Q_IndustryConstituents:
                    if (!string.IsNullOrEmpty(data))
                    {
                        // A null result or an empty array sends nothing, so no request with an
                        // empty code list is ever built here.
                        string[] strCodes = JsonHelper.DeserializeAppData<string[]>(data);

                        if (strCodes != null && strCodes.Length > 0)
                        {
                            // Copies the array into a new list, so the request does not share the
                            // deserialized array.
                            req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Industry_Constituents)
                            {
                                SectorCodes = new List<string>(strCodes)
                            };

                        }
                    }
                    break;

                // The conception and region constituent cases follow the same array rules.
                case MarketSectorKeyType.ST_Q_ConceptionConstituents:
                    if (!string.IsNullOrEmpty(data))
                    {
                        string[] strCodes = JsonHelper.DeserializeAppData<string[]>(data);

                        if (strCodes != null && strCodes.Length > 0)
                        {
                            req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Conception_Constituents)
                            {
                                SectorCodes = new List<string>(strCodes)
                            };

                        }
                    }
                    break;
                case MarketSectorKeyType.ST_Q_RegionConstituents:
                    if (!string.IsNullOrEmpty(data))
                    {
                        string[] strCodes = JsonHelper.DeserializeAppData<string[]>(data);

                        if (strCodes != null && strCodes.Length > 0)
                        {
                            req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Region_Constituents)
                            {
                                SectorCodes = new List<string>(strCodes)
                            };

                        }
                    }
                    break;
                // Subscribe cases use the same JSON array of sector codes and send one request for
                // the whole list.
                case MarketSectorKeyType.ST_S_IndustryCurMarket:
                    if (!string.IsNullOrEmpty(data))
                    {
                        string[] strCodes = JsonHelper.DeserializeAppData<string[]>(data);

                        if (strCodes != null && strCodes.Length > 0)
                        {
                            req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_Industry_Market)
                            {
                                SectorCodes = new List<string>(strCodes)
                            };

                        }
                    }
                    break;
                case MarketSectorKeyType.ST_S_ConceptionCurMarket:
                    if (!string.IsNullOrEmpty(data))
                    {
                        string[] strCodes = JsonHelper.DeserializeAppData<string[]>(data);

                        if (strCodes != null && strCodes.Length > 0)
                        {
                            req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_Conception_Market)
                            {
                                SectorCodes = new List<string>(strCodes)
                            };

                        }
                    }
                    break;
                case MarketSectorKeyType.ST_S_RegionCurMarket:
                    if (!string.IsNullOrEmpty(data))
                    {
                        string[] strCodes = JsonHelper.DeserializeAppData<string[]>(data);

                        if (strCodes != null && strCodes.Length > 0)
                        {
                            req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_Region_Market)
                            {
                                SectorCodes = new List<string>(strCodes)
                            };

                        }
                    }
                    break;
                // Unsubscribe cases mirror the subscribe ones: an empty or null list is dropped
                // rather than sent.
                case MarketSectorKeyType.ST_U_IndustryCurMarket:
                    if (!string.IsNullOrEmpty(data))
                    {
                        string[] strCodes = JsonHelper.DeserializeAppData<string[]>(data);

                        if (strCodes != null && strCodes.Length > 0)
                        {
                            req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Unsub_Industry_Market)
                            {
                                SectorCodes = new List<string>(strCodes)
                            };

                        }
                    }
                    break;
                case MarketSectorKeyType.ST_U_ConceptionCurMarket:
                    if (!string.IsNullOrEmpty(data))
                    {
                        string[] strCodes = JsonHelper.DeserializeAppData<string[]>(data);

                        if (strCodes != null && strCodes.Length > 0)
                        {
                            req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Unsub_Conception_Market)
                            {
                                SectorCodes = new List<string>(strCodes)
                            };

                        }
                    }
                    break;
                case MarketSectorKeyType.ST_U_RegionCurMarket:
                    if (!string.IsNullOrEmpty(data))
                    {
                        string[] strCodes = JsonHelper.DeserializeAppData<string[]>(data);

                        if (strCodes != null && strCodes.Length > 0)
                        {
                            req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Unsub_Region_Market)
                            {
                                SectorCodes = new List<string>(strCodes)
                            };

                        }
                    }
                    break;
                // The stock header subscription takes no data, and any data that came with the key
                // is ignored.
                case MarketSectorKeyType.ST_S_StockHeader:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_StockHeader);
                    break;
                case MarketSectorKeyType.ST_U_StockHeader:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_UnSub_StockHeader);
                    break;
                // Top-N queries are always sent. data, if present, is a JSON object of string
                // pairs copied into TopNPara. Missing, empty or null-deserialized data leaves
                // TopNPara untouched here.
                case MarketSectorKeyType.ST_Q_IndustryIndexUpTopNData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Industry_UpTopNData);
                    if (!string.IsNullOrEmpty(data))
                    {
                        // Example: {"n":"10"} deserializes to one pair, and that pair is copied.
                        Dictionary<string, string> strParas = JsonHelper.DeserializeAppData<Dictionary<string, string>>(data);
                        if (strParas != null && strParas.Count > 0)
                        {
                            // A fresh dictionary, so later changes to the deserialized one do not
                            // reach the request.
                            req.TopNPara = new Dictionary<string, string>(strParas);
                        }
                    }
                    break;
                case MarketSectorKeyType.ST_Q_IndustryIndexDownTopNData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Industry_DownTopNData);
                    if (!string.IsNullOrEmpty(data))
                    {
                        Dictionary<string, string> strParas = JsonHelper.DeserializeAppData<Dictionary<string, string>>(data);
                        if (strParas != null && strParas.Count > 0)
                        {
                            req.TopNPara = new Dictionary<string, string>(strParas);
                        }
                    }
                    break;
                case MarketSectorKeyType.ST_Q_ConceptionIndexUpTopNData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Conception_UpTopNData);
                    if (!string.IsNullOrEmpty(data))
                    {
                        Dictionary<string, string> strParas = JsonHelper.DeserializeAppData<Dictionary<string, string>>(data);
                        if (strParas != null && strParas.Count > 0)
                        {
                            req.TopNPara = new Dictionary<string, string>(strParas);
                        }
                    }
                    break;
                case MarketSectorKeyType.ST_Q_ConceptionIndexDownTopNData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Conception_DownTopNData);
                    if (!string.IsNullOrEmpty(data))
                    {
                        Dictionary<string, string> strParas = JsonHelper.DeserializeAppData<Dictionary<string, string>>(data);
                        if (strParas != null && strParas.Count > 0)
                        {
                            req.TopNPara = new Dictionary<string, string>(strParas);
                        }
                    }
                    break;
                // Hottest top-N queries take no parameters.
                case MarketSectorKeyType.ST_Q_IndustryIndexHottestTopNData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Industry_HottestTopNData);
                    break;
                case MarketSectorKeyType.ST_Q_ConceptionIndexHottestTopNData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_Conception_HottestTopNData);
                    break;
                // The day quotation and min-K queries reuse TopNPara to carry their parameter
                // dictionary, with the same optional-data rule as the top-N cases.
                case MarketSectorKeyType.ST_Q_WINDIndexDayQuotation:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_WINDIndexDayQuotation);
                    if (!string.IsNullOrEmpty(data))
                    {
                        Dictionary<string, string> kPara = JsonHelper.DeserializeAppData<Dictionary<string, string>>(data);
                        if (kPara != null && kPara.Count > 0)
                        {
                            req.TopNPara = new Dictionary<string, string>(kPara);
                        }
                    }
                    break;
                case MarketSectorKeyType.ST_Q_IndustryIndexMinKData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_IndustryIndexMinKData);
                    if (!string.IsNullOrEmpty(data))
                    {
                        Dictionary<string, string> kPara = JsonHelper.DeserializeAppData<Dictionary<string, string>>(data);
                        if (kPara != null && kPara.Count > 0)
                        {
                            req.TopNPara = new Dictionary<string, string>(kPara);
                        }
                    }
                    break;
                case MarketSectorKeyType.ST_Q_ConceptionIndexMinKData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_ConceptionIndexMinKData);
                    if (!string.IsNullOrEmpty(data))
                    {
                        Dictionary<string, string> kPara = JsonHelper.DeserializeAppData<Dictionary<string, string>>(data);
                        if (kPara != null && kPara.Count > 0)
                        {
                            req.TopNPara = new Dictionary<string, string>(kPara);
                        }
                    }
                    break;
                // Rank subscriptions and unsubscriptions carry no parameters; the key alone
                // selects the flow.
                case MarketSectorKeyType.ST_S_IndustryIndexUpRankNData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_IndustryIndexUpRankNData);
                    break;
                case MarketSectorKeyType.ST_U_IndustryIndexUpRankNData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_UnSub_IndustryIndexUpRankNData);
                    break;
                case MarketSectorKeyType.ST_S_ConceptionIndexUpRankNData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_ConceptionIndexUpRankNData);
                    break;
                case MarketSectorKeyType.ST_U_ConceptionIndexUpRankNData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_UnSub_ConceptionIndexUpRankNData);
                    break;
                case MarketSectorKeyType.ST_S_IndustryIndexDownRankNData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_IndustryIndexDownRankNData);
                    break;
                case MarketSectorKeyType.ST_U_IndustryIndexDownRankNData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_UnSub_IndustryIndexDownRankNData);
                    break;
                case MarketSectorKeyType.ST_S_ConceptionIndexDownRankNData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_ConceptionIndexDownRankNData);
                    break;
                case MarketSectorKeyType.ST_U_ConceptionIndexDownRankNData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_UnSub_ConceptionIndexDownRankNData);
                    break;
                case MarketSectorKeyType.ST_S_IndustryIndexUpperLimitRankNData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_IndustryIndexUpperLimitRankNData);
                    break;
                case MarketSectorKeyType.ST_U_IndustryIndexUpperLimitRankNData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_UnSub_IndustryIndexUpperLimitRankNData);
                    break;
                case MarketSectorKeyType.ST_S_ConceptionIndexUpperLimitRankNData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_ConceptionIndexUpperLimitRankNData);
                    break;
                case MarketSectorKeyType.ST_U_ConceptionIndexUpperLimitRankNData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_UnSub_ConceptionIndexUpperLimitRankNData);
                    break;
                // Stock index subscribe and unsubscribe take a code with a suffix, parsed as in
                // the detail cases. Empty data sends nothing.
                case MarketSectorKeyType.ST_S_StockIndexData:
                    if (!string.IsNullOrEmpty(data))
                    {
                        char exch = (char)0;

                        string[] ss = data.Split('.');

                        if (ss.Length > 1)
                        {
                            if (ss[1].Contains("SH"))
                            {
                                exch = '1';
                            }
                            else if (ss[1].Contains("SZ"))
                            {
                                exch = '2';
                            }
                            else if (ss[1].Contains("BJ"))
                            {
                                exch = '4';
                            }
                        }

                        req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Sub_StockIndexData)
                        {
                            QrySecurityPara = Tuple.Create<string, Char>(ss[0], exch)
                        };
                    }
                    break;
                case MarketSectorKeyType.ST_U_StockIndexData:
                    if (!string.IsNullOrEmpty(data))
                    {
                        char exch = (char)0;

                        string[] ss = data.Split('.');

                        if (ss.Length > 1)
                        {
                            if (ss[1].Contains("SH"))
                            {
                                exch = '1';
                            }
                            else if (ss[1].Contains("SZ"))
                            {
                                exch = '2';
                            }
                            else if (ss[1].Contains("BJ"))
                            {
                                exch = '4';
                            }
                        }

                        req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_UnSub_StockIndexData)
                        {
                            QrySecurityPara = Tuple.Create<string, Char>(ss[0], exch)
                        };
                    }
                    break;
                // Min-K query for a stock index. Its parameters are optional, as in the other
                // dictionary cases.
                case MarketSectorKeyType.ST_Q_StockIndexMinkData:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_StockIndexMinKData);
                    if (!string.IsNullOrEmpty(data))
                    {
                        Dictionary<string, string> kPara = JsonHelper.DeserializeAppData<Dictionary<string, string>>(data);
                        if (kPara != null && kPara.Count > 0)
                        {
                            req.TopNPara = new Dictionary<string, string>(kPara);
                        }
                    }
                    break;
                // Market statistics query, with no parameters.
                case MarketSectorKeyType.ST_Q_AShareMDStat:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_AShareMDStat);
                    break;
                case MarketSectorKeyType.ST_Q_AShareByUpDownSection:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_AShareByUpDownSection);
                    // The segment number comes from data: "3" gives 3, while null, empty or
                    // non-numeric data gives 0. The request is sent either way.
                    int seg = 0;
                    if (!string.IsNullOrEmpty(data))
                    {
                        // On failure TryParse sets seg to 0, so no separate fallback is needed.
                        int.TryParse(data, out seg);
                    }

                    req.commonPara = seg;
                    break;
                // The stock day quotation and closed fund queries follow the optional dictionary
                // rule.
                case MarketSectorKeyType.ST_Q_KStockDayQuotation:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_StockDayQuotation);
                    if (!string.IsNullOrEmpty(data))
                    {
                        Dictionary<string, string> kPara = JsonHelper.DeserializeAppData<Dictionary<string, string>>(data);
                        if (kPara != null && kPara.Count > 0)
                        {
                            req.TopNPara = new Dictionary<string, string>(kPara);
                        }
                    }
                    break;
                case MarketSectorKeyType.ST_Q_KChinaClosedFund:
                    req = new ManageCQCMarketSectorRequest(AppWorkingFlowType.MS_CQC_Qry_ChinaClosedFund);
                    if (!string.IsNullOrEmpty(data))
                    {
                        Dictionary<string, string> kPara = JsonHelper.DeserializeAppData<Dictionary<string, string>>(data);
                        if (kPara != null && kPara.Count > 0)
                        {
                            req.TopNPara = new Dictionary<string, string>(kPara);
                        }
                    }
                    break;
             }     

            // req is null here for an unmatched key or for data that failed its case's checks.
            if(req != null)
            {
                // Runs on the request worker thread, so a slow call delays every later request.
                AppProxyHandler.Instance.ManageCQCMarketSector(req);
            }
        }

        /// <summary>
        /// Forwards replies in arrival order. Any exception from Sector_Response is not caught
        /// here.
        /// </summary>
        private void doHandleRspMessage()
        {
            while (cntRun)
            {
                do
                {
                    MarketSectorMessage msg;

                    if (rspMessages.TryDequeue(out msg))
                    {
                        // The key and data pass through unparsed; interpreting them is left to
                        // WebMarketHandler.
                        WebMarketHandler.Instance.Sector_Response(msg.Key, msg.Data);
                    }
                } while (!rspMessages.IsEmpty);

                // Replies queued during the sleep wait up to a second.
                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Same pattern as the response worker, for pushed updates sent to Sector_Push.
        /// </summary>
        private void doHandleRtnMessage()
        {
            while (cntRun)
            {
                do
                {
                    MarketSectorMessage msg;

                    if (rtnMessages.TryDequeue(out msg))
                    {
                        // Pushes arrive at Sector_Push in the order HandleRtn queued them.
                        WebMarketHandler.Instance.Sector_Push(msg.Key, msg.Data);
                    }
                } while (!rtnMessages.IsEmpty);

                Thread.Sleep(1000);
            }
        }

        /// <summary>
        /// Clearing the flag stops each worker at its next check, and messages still queued are
        /// left unprocessed.
        /// </summary>
        public void Dispose()
        {
            cntRun = false;
        }
    }
}
