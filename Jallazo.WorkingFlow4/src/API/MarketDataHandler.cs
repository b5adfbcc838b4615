/*
 * Buffers market ticks from several feeds and forwards them in batches as MarketData events
 * through AppProxyHandler. Producer calls such as RtnToraSHMarket and RtnCtpMarket only put values
 * on per-feed ConcurrentQueues. Four threads started by the private constructor drain those
 * queues: one loop merges the three Tora queues, and the CTP, option and ETF calculation queues
 * each get their own loop. Each pass builds a dictionary keyed by instrument, so only the last
 * value per key in that pass is sent. The shared dealMarket flag gates both the producers and the
 * loops; Dispose clears it, so the loops exit at their next check and new values are ignored.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;

using Jallazo.Common.Utility;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Jallazo.WorkingFlow4.API
{
    internal class MarketDataHandler : IDisposable
    {
        /// <summary>
        /// The only instance. The static initializer runs the private constructor the first time
        /// the type is used, and that starts all four worker threads.
        /// </summary>
        public static readonly MarketDataHandler Instance = new MarketDataHandler();
        /// <summary>
        /// The Tora feeds have one queue per exchange, but handleToraMarket drains all three into a
        /// single batch in SH, SZ, BJ order.
        /// </summary>
        private readonly ConcurrentQueue<StMarketValue> toraSHMarketQueue;
        private readonly ConcurrentQueue<StMarketValue> toraSZMarketQueue;
        private readonly ConcurrentQueue<StMarketValue> toraBJMarketQueue;
        private readonly ConcurrentQueue<CtpMarketValue> ctpMarketQueue;
        private readonly ConcurrentQueue<OptionMarketValue> optionMarketQueue;
        /// <summary>
        /// Holds raw JSON text, which is parsed only on the IOPV thread in handleIOPVMarket.
        /// </summary>
        private readonly ConcurrentQueue<string> etfIOPVMarketQueue;
        /// <summary>
        /// This flag gates both the loops and the enqueue methods. It is true from construction
        /// until Dispose sets it false, and nothing sets it back, so a disposed instance stays
        /// stopped.
        /// </summary>
        private bool dealMarket;
        private Thread hdlToraMktThd;
        private Thread hdlIOPVMktThd;
        private Thread hdlCtpMktThd;
        private Thread hdlOptionMktThd;

        private MarketDataHandler()
        {
            this.dealMarket = true;
            this.toraSHMarketQueue = new ConcurrentQueue<StMarketValue>();
            this.toraSZMarketQueue = new ConcurrentQueue<StMarketValue>();
            this.toraBJMarketQueue = new ConcurrentQueue<StMarketValue>();
            this.ctpMarketQueue = new ConcurrentQueue<CtpMarketValue>();
            this.optionMarketQueue = new ConcurrentQueue<OptionMarketValue>();
            this.etfIOPVMarketQueue = new ConcurrentQueue<string>();
            // Every queue is assigned above before any thread starts, because each loop reads its
            // queue at once. The threads use default settings, so they are foreground threads and
            // keep running until dealMarket is cleared.
            this.hdlToraMktThd = new Thread(new ThreadStart(this.handleToraMarket));
            this.hdlToraMktThd.Start();
            this.hdlIOPVMktThd = new Thread(new ThreadStart(this.handleIOPVMarket));
            this.hdlIOPVMktThd.Start();
            this.hdlCtpMktThd = new Thread(new ThreadStart(this.handleCtpMarket));
            this.hdlCtpMktThd.Start();
            this.hdlOptionMktThd = new Thread(new ThreadStart(this.handleOptionMarket));
            this.hdlOptionMktThd.Start();
        }

        /// <summary>
        /// Polls the option queue about every millisecond and sends whatever it holds as one
        /// OptionMarketColl batch.
        /// </summary>
        private void handleOptionMarket()
        {
            while (dealMarket)
            {
                if (!this.optionMarketQueue.IsEmpty)
                {
                    try
                    {
                    Dictionary<string, AppMarketData> priceMarketMap = new Dictionary<string, AppMarketData>();
                    // Count is read once, so the loop drains only what was queued at that moment.
                    // Ticks that arrive meanwhile wait for the next pass instead of making this
                    // one longer.
                    int count = this.optionMarketQueue.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        OptionMarketValue result;
                        this.optionMarketQueue.TryDequeue(out result);
                        AppMarketData appMarketData = new AppMarketData(result);
                        // A later tick with the same PrmKey overwrites an earlier one. For
                        // example, two ticks for one key and one tick for another leave two
                        // entries to send.
                        priceMarketMap[appMarketData.PrmKey] = appMarketData;
                    }
                    // As in the Tora loop, an exception from the AppMarketData conversion or from
                    // SendEvent is caught and the current batch is dropped.
                    ManageApiMarketSubscriptionResponse response = new ManageApiMarketSubscriptionResponse(AppWorkingFlowType.RPX_EVENT_MARKET);
                    response.OptionMarketColl = priceMarketMap.Values.ToList();
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MarketData, response);
                    }
                    catch (Exception ex)
                    {
                    }
                }
                // The 1 ms pause keeps the loop from spinning a core while the queue is empty.
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Each pass drains all three Tora queues into one map and sends a single
        /// RPX_EVENT_MARKET__TORA event if anything was collected.
        /// </summary>
        private void handleToraMarket()
        {
            while (dealMarket)
            {
                // The try covers the whole pass. An exception drops the entire map, including
                // ticks already taken from every queue, and the loop goes on to the next pass.
                try
                {
                    // The map is new for each pass, so the merging below only combines ticks
                    // drained in the same pass.
                    Dictionary<string, AppMarketData> priceMarketMap = new Dictionary<string, AppMarketData>();

                    if (!this.toraSHMarketQueue.IsEmpty)
                    {
                        int count = this.toraSHMarketQueue.Count;
                        for (int index = 0; index < count; ++index)
                        {
                            StMarketValue result;
                            this.toraSHMarketQueue.TryDequeue(out result);
                            AppMarketData newMarketData = new AppMarketData(result);
                            // A tick with isPHMD set is merged into an entry that already exists:
                            // only PHTurnover, PHVolume, AskVolume1, BidVolume1 and UpdateTime are
                            // copied, and the entry keeps its other fields. For example, a regular
                            // tick followed by a PHMD tick for the same key yields the regular
                            // tick's other fields with the PHMD tick's volumes and time.
                            if (newMarketData.isPHMD)
                            {
                                if (priceMarketMap.ContainsKey(newMarketData.PrmKey))
                                {
                                    priceMarketMap[newMarketData.PrmKey].PHTurnover = newMarketData.PHTurnover;
                                    priceMarketMap[newMarketData.PrmKey].PHVolume = newMarketData.PHVolume;
                                    priceMarketMap[newMarketData.PrmKey].AskVolume1 = newMarketData.AskVolume1;
                                    priceMarketMap[newMarketData.PrmKey].BidVolume1 = newMarketData.BidVolume1;
                                    priceMarketMap[newMarketData.PrmKey].UpdateTime = newMarketData.UpdateTime;
                                    priceMarketMap[newMarketData.PrmKey].isPHMD = true;
                                }
                                else
                                {
                                    priceMarketMap[newMarketData.PrmKey] = newMarketData;

                                }
                            }
                            else
                            {
                                // A regular tick replaces the entry outright. So a PHMD tick
                                // followed by a regular tick for the same key leaves only the
                                // regular tick's data.
                                priceMarketMap[newMarketData.PrmKey] = newMarketData;
                            }                            
                        }
                    }
                    // SZ is drained after SH into the same map with the same rules. A key that
                    // appears in both queues is resolved in SH-then-SZ-then-BJ order.
                    if (!this.toraSZMarketQueue.IsEmpty)
                    {
                        int count = this.toraSZMarketQueue.Count;
                        for (int index = 0; index < count; ++index)
                        {
                            StMarketValue result;
                            this.toraSZMarketQueue.TryDequeue(out result);
                            AppMarketData newMarketData = new AppMarketData(result);
                            if (newMarketData.isPHMD)
                            {
                                if (priceMarketMap.ContainsKey(newMarketData.PrmKey))
                                {
                                    priceMarketMap[newMarketData.PrmKey].PHTurnover = newMarketData.PHTurnover;
                                    priceMarketMap[newMarketData.PrmKey].PHVolume = newMarketData.PHVolume;
                                    priceMarketMap[newMarketData.PrmKey].AskVolume1 = newMarketData.AskVolume1;
                                    priceMarketMap[newMarketData.PrmKey].BidVolume1 = newMarketData.BidVolume1;
                                    priceMarketMap[newMarketData.PrmKey].UpdateTime = newMarketData.UpdateTime;
                                    priceMarketMap[newMarketData.PrmKey].isPHMD = true;
                                }
                                else
                                {
                                    priceMarketMap[newMarketData.PrmKey] = newMarketData;

                                }
                            }
                            else
                            {
                                priceMarketMap[newMarketData.PrmKey] = newMarketData;
                            }                           
                        }
                    }

                    // BJ is drained last, with the same merge rules.
                    if (!this.toraBJMarketQueue.IsEmpty)
                    {
                        int count = this.toraBJMarketQueue.Count;
                        for (int index = 0; index < count; ++index)
                        {
                            StMarketValue result;
                            this.toraBJMarketQueue.TryDequeue(out result);
                            AppMarketData newMarketData = new AppMarketData(result);
                            if (newMarketData.isPHMD)
                            {
                                if (priceMarketMap.ContainsKey(newMarketData.PrmKey))
                                {
                                    priceMarketMap[newMarketData.PrmKey].PHTurnover = newMarketData.PHTurnover;
                                    priceMarketMap[newMarketData.PrmKey].PHVolume = newMarketData.PHVolume;
                                    priceMarketMap[newMarketData.PrmKey].AskVolume1 = newMarketData.AskVolume1;
                                    priceMarketMap[newMarketData.PrmKey].BidVolume1 = newMarketData.BidVolume1;
                                    priceMarketMap[newMarketData.PrmKey].UpdateTime = newMarketData.UpdateTime;
                                    priceMarketMap[newMarketData.PrmKey].isPHMD = true;
                                }
                                else
                                {
                                    priceMarketMap[newMarketData.PrmKey] = newMarketData;

                                }
                            }
                            else
                            {
                                priceMarketMap[newMarketData.PrmKey] = newMarketData;
                            }
                            
                        }
                    }


                    // Sending only when the map is non-empty avoids empty events on passes where
                    // all three queues were idle.
                    if (priceMarketMap.Count > 0)
                    {
                        ManageApiMarketSubscriptionResponse response = new ManageApiMarketSubscriptionResponse(AppWorkingFlowType.RPX_EVENT_MARKET__TORA);
                        response.ToraMarketColl = priceMarketMap.Values.ToList();
                        AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MarketData, response);
                    }
                }
                catch (Exception ex)
                {

                }
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Batches ETF calculation JSON about once a second instead of every millisecond.
        /// </summary>
        private void handleIOPVMarket()
        {
            while (dealMarket)
            {
                if (!this.etfIOPVMarketQueue.IsEmpty)
                {
                    Dictionary<string, JxETFCalculationData> etfIOPVMarketMap = new Dictionary<string, JxETFCalculationData>();

                    int count = this.etfIOPVMarketQueue.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        string data;                        
                        // A string that deserializes to null is skipped. For each PrimaryKey, the
                        // last value parsed in the pass wins.
                        if (this.etfIOPVMarketQueue.TryDequeue(out data))
                        {
                            var newEtfMarketData = JsonHelper.DeserializeAppData<JxETFCalculationData>(data);
                            if (newEtfMarketData != null)
                            {
                                etfIOPVMarketMap[newEtfMarketData.PrimaryKey] = newEtfMarketData;
                            }
                        }                        
                    }
                    // An event is sent whenever the queue was non-empty at the check, even if
                    // every string was skipped and the map is empty. The dictionary itself is
                    // handed to the response.
                    ManageApiMarketSubscriptionResponse response = new ManageApiMarketSubscriptionResponse(AppWorkingFlowType.RPX_EVENT_MARKET__CQC);
                    response.CQCETFCalculationMap = etfIOPVMarketMap;
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MarketData, response);
                }
                // The one-second pause sets the batching interval: strings that arrive within it
                // are merged into one event.
                Thread.Sleep(1000);
            }
        }
        
        /// <summary>
        /// Same shape as the option loop, but a batch is sent only when the map is non-empty.
        /// Exceptions are caught here too, so one only drops the current batch.
        /// </summary>
        private void handleCtpMarket()
        {
            while (dealMarket)
            {
                try
                {
                // The map is new for each pass and keyed by PrmKey, so the last tick per
                // instrument is kept.
                Dictionary<string, AppMarketData> priceMarketMap = new Dictionary<string, AppMarketData>();

                if (!this.ctpMarketQueue.IsEmpty)
                {
                    // The count is read once here, as in the option loop, so ticks arriving during
                    // the drain wait for the next pass.
                    int count = this.ctpMarketQueue.Count;
                    for (int index = 0; index < count; ++index)
                    {
                        CtpMarketValue result;
                        this.ctpMarketQueue.TryDequeue(out result);
                        AppMarketData newMarketData = new AppMarketData(result);
                        priceMarketMap[newMarketData.PrmKey] = newMarketData;
                    }
                }
                if (priceMarketMap.Count > 0)
                {
                    ManageApiMarketSubscriptionResponse response = new ManageApiMarketSubscriptionResponse(AppWorkingFlowType.RPX_EVENT_MARKET__CTP);
                    response.CtpMarketColl = priceMarketMap.Values.ToList();
                    AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.MarketData, response);
                }
                }
                catch (Exception ex)
                {
                }
                Thread.Sleep(1);
            }
        }
        
        /// <summary>
        /// Entry point for producers. It only enqueues, so the caller's thread never waits on
        /// conversion or sending, and calls after Dispose are ignored.
        /// </summary>
        public void RtnToraSHMarket(StMarketValue marketValue)
        {
            if (!this.dealMarket)
                return;
            try
            {
                this.toraSHMarketQueue.Enqueue(marketValue);
            }
            catch (OutOfMemoryException ex)
            {
                // On OutOfMemoryException the tick is dropped and a full collection is forced. Any
                // other exception also drops the tick without a trace.
                GC.Collect();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The same enqueue-only pattern, for the SZ queue.
        /// </summary>
        public void RtnToraSZMarket(StMarketValue marketValue)
        {
            if (!this.dealMarket)
                return;
            try
            {
                this.toraSZMarketQueue.Enqueue(marketValue);
            }
            catch (OutOfMemoryException ex)
            {
                GC.Collect();
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// The same enqueue-only pattern, for the BJ queue.
        /// </summary>
        public void RtnToraBJMarket(StMarketValue marketValue)
        {
            if (!this.dealMarket)
                return;
            try
            {
                this.toraBJMarketQueue.Enqueue(marketValue);
            }
            catch (OutOfMemoryException ex)
            {
                GC.Collect();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The same enqueue-only pattern, feeding the CTP loop.
        /// </summary>
        public void RtnCtpMarket(CtpMarketValue marketValue)
        {
            if (!this.dealMarket)
                return;
            try
            {
                this.ctpMarketQueue.Enqueue(marketValue);
            }
            catch (OutOfMemoryException ex)
            {
                GC.Collect();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The same enqueue-only pattern, feeding the option loop.
        /// </summary>
        public void RtnOptionMarket(OptionMarketValue marketValue)
        {
            if (!this.dealMarket)
                return;
            try
            {
                this.optionMarketQueue.Enqueue(marketValue);
            }
            catch (OutOfMemoryException ex)
            {
                GC.Collect();
            }
            catch (Exception ex)
            {
            }
        }

        public void RtnETFIOPV(AppSKETFIOPV data)
        {
        }

        /// <summary>
        /// Queues the raw JSON text for the IOPV thread to parse later. If enqueuing fails, the
        /// error is logged and the value is dropped.
        /// </summary>
        public void RtnCQCETFCalculation(string data)
        {
            if (!this.dealMarket)
                return;
            try
            {
                this.etfIOPVMarketQueue.Enqueue(data);
            }
            catch (OutOfMemoryException ex)
            {
                TraceHelper.Default.Error("ETF试算数据流入队列出错，内存不足");
                GC.Collect();
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("ETF试算数据流入队列出错");
            }
        }

        /// <summary>
        /// Clears the flag, then waits 500 ms so the loops can see it. The threads are not joined:
        /// a loop in the middle of a pass finishes that pass first, and the IOPV thread may still
        /// be in its one-second pause when this returns.
        /// </summary>
        public void Dispose()
        {
            this.dealMarket = false;
            Thread.Sleep(500);
        }
    }
}
