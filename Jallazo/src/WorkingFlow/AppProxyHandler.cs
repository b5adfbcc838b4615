/*
 * Turns calls to the many Manage* operations into queued work and runs that work on one background
 * thread, which hands each request to an AppProxyAdapter. Callers on any thread only enqueue a
 * request tagged with its operation type; the worker thread takes requests off in FIFO order and
 * dispatches them, so adapter calls never overlap. A single shared instance owns both the thread
 * and the adapter, and Dispose stops the worker and waits for it before the adapter is disposed.
 */
using System;
using System.Collections.Concurrent;
using System.Timers;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;

namespace Jallazo.WorkingFlow
{
    public class AppProxyHandler : AppProxy, IDisposable
    {
        /// <summary>
        /// Built when the type is first used, so the worker thread starts then. Code can only reach
        /// the handler through this field because the constructor is private.
        /// </summary>
        public static readonly AppProxyHandler Instance = new AppProxyHandler();

        private AppProxyAdapter proxyAdapter;

        /// <summary>
        /// Multi-producer, single-consumer: any thread may enqueue through the Manage* overrides,
        /// but only RunDeQueue takes items off.
        /// </summary>
        private readonly ConcurrentQueue<SendRequestData> ProxyRequestsQueue = null;
        private System.Threading.Thread ProxyRequestDeQueueThd = null;
        /// <summary>
        /// Volatile so the worker loop sees the false written by Dispose on another thread instead
        /// of a cached true.
        /// </summary>
        private volatile bool RunDeQueueThd = true;

        private AppProxyHandler()
        {
            ProxyRequestsQueue = new ConcurrentQueue<SendRequestData>();

            // The worker thread is not set as a background thread, so it keeps the process alive
            // until Dispose clears RunDeQueueThd.
            ProxyRequestDeQueueThd = new System.Threading.Thread(new System.Threading.ThreadStart(RunDeQueue));
            ProxyRequestDeQueueThd.Start();

            proxyAdapter = new AppProxyAdapter();
            StartQueueing();
        }

        /// <summary>
        /// Polling loop: a pass takes at most 500 requests, then the loop sleeps 1 ms whether or
        /// not work was found. For example, 1200 queued requests are handled as 500, 500 and 200
        /// over three passes with a sleep after each. An empty queue costs one IsEmpty check per
        /// millisecond.
        /// </summary>
        private void RunDeQueue()
        {
            while(RunDeQueueThd)
            {
                if(!ProxyRequestsQueue.IsEmpty)
                {
                    for (int i = 0; i < 500; i++)
                    {
                        SendRequestData reqData;
                        // TryDequeue failing before 500 items means the queue is empty for now, so
                        // the pass ends early instead of spinning.
                        if(ProxyRequestsQueue.TryDequeue(out reqData))
                        {
                            try
                            {
                                HandleRequest(reqData);
                            }
                            catch (Exception ex)
                            {
                                // A failing request is only traced; the loop goes on with the next
                                // one, so one bad request does not stop the worker thread.
                                System.Diagnostics.Trace.TraceError(ex.ToString());
                            }
                        }
                        else
                        {
                            break;
                        }
                    }
                }

                System.Threading.Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Runs only on the worker thread. It maps each operation type to the adapter method of the
        /// same name and passes the original request through unchanged. Every SendRequestType value
        /// has a case here. A value with no case would be dropped without an error.
        /// </summary>
        private void HandleRequest(SendRequestData data)
        {
            switch (data.requestType)
            {
                case SendRequestType.ManageJallazo:
                    proxyAdapter.ManageJallazo(data.request);
                    break;
                case SendRequestType.ManageSKSpotBasket:
                    proxyAdapter.ManageSKSpotBasket(data.request);
                    break;
                case SendRequestType.ManageSKInstrument:
                    proxyAdapter.ManageSKInstrument(data.request);
                    break;
                case SendRequestType.ManageSkCombOrder:
                    proxyAdapter.ManageSkCombOrder(data.request);
                    break;
                case SendRequestType.ManageSkFeeParam:
                    proxyAdapter.ManageSkFeeParam(data.request);
                    break;
                case SendRequestType.ManageQueryPosition:
                    proxyAdapter.ManageQueryPosition(data.request);
                    break;
                case SendRequestType.ManageQueryTradingAccount:
                    proxyAdapter.ManageQueryTradingAccount(data.request);
                    break;
                case SendRequestType.ManageOrder:
                    proxyAdapter.ManageOrder(data.request);
                    break;
                case SendRequestType.ManageLogin:
                    proxyAdapter.ManageLogin(data.request);
                    break;
                case SendRequestType.ManageSkS03:
                    proxyAdapter.ManageSkS03(data.request);
                    break;
                case SendRequestType.ManageSkS01:
                    proxyAdapter.ManageSkS01(data.request);
                    break;
                case SendRequestType.ManageSkS06:
                    proxyAdapter.ManageSkS06(data.request);
                    break;
                case SendRequestType.ManageApiMarketSubscription:
                    proxyAdapter.ManageApiMarketSubscription(data.request);
                    break;
                case SendRequestType.ManageSkS02:
                    proxyAdapter.ManageSkS02(data.request);
                    break;
                case SendRequestType.ManageSkS04:
                    proxyAdapter.ManageSkS04(data.request);
                    break;
                case SendRequestType.ManageSkS05:
                    proxyAdapter.ManageSkS05(data.request);
                    break;
                case SendRequestType.ManageSkS07:
                    proxyAdapter.ManageSkS07(data.request);
                    break;
                case SendRequestType.ManageAccount:
                    proxyAdapter.ManageAccount(data.request);
                    break;
                case SendRequestType.ManageDeposite:
                    proxyAdapter.ManageDeposite(data.request);
                    break;
                case SendRequestType.ManageGBasket:
                    proxyAdapter.ManageGBasket(data.request);
                    break;
                case SendRequestType.ManageSkS09:
                    proxyAdapter.ManageSkS09(data.request);
                    break;
                case SendRequestType.ManageSkS10:
                    proxyAdapter.ManageSkS10(data.request);
                    break;
                case SendRequestType.ManageSkS11:
                    proxyAdapter.ManageSkS11(data.request);
                    break;
                case SendRequestType.ManageSkS12:
                    proxyAdapter.ManageSkS12(data.request);
                    break;
            }
        }

        /// <summary>
        /// Wraps the request with its operation type so that HandleRequest, on the worker thread,
        /// can pick the adapter method later. The request object is queued as a reference, so the
        /// caller should not change it after the call.
        /// </summary>
        private void EnqueueRequest(AppRequest req, SendRequestType reqType)
        {
            SendRequestData r = new SendRequestData() { request = req, requestType = reqType };
            ProxyRequestsQueue.Enqueue(r);
        }

        /// <summary>
        /// Each override returns as soon as the request is queued. The adapter work happens later
        /// on the worker thread, and any exception it throws is traced there and never reaches the
        /// caller.
        /// </summary>
        public override void ManageJallazo(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageJallazo);
        }

        public override void ManageSKSpotBasket(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSKSpotBasket);
        }

        public override void ManageSKInstrument(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSKInstrument);
        }

        public override void ManageSkCombOrder(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSkCombOrder);
        }

        public override void ManageSkFeeParam(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSkFeeParam);
        }

        public override void ManageQueryPosition(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageQueryPosition);
        }

        public override void ManageQueryTradingAccount(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageQueryTradingAccount);
        }

        public override void ManageOrder(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageOrder);
        }

        public override void ManageLogin(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageLogin);
        }

        public override void ManageSkS03(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSkS03);
        }

        public override void ManageSkS01(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSkS01);
        }

        public override void ManageSkS06(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSkS06);
        }

        public override void ManageApiMarketSubscription(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageApiMarketSubscription);
        }

        public override void ManageSkS02(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSkS02);
        }

        public override void ManageSkS04(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSkS04);
        }

        public override void ManageSkS05(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSkS05);
        }

        public override void ManageSkS07(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSkS07);
        }

        public override void ManageAccount(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageAccount);
        }

        public override void ManageDeposite(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageDeposite);
        }

        public override void ManageGBasket(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageGBasket);
        }

        public override void ManageSkS09(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSkS09);
        }

        public override void ManageSkS10(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSkS10);
        }

        public override void ManageSkS11(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSkS11);
        }

        public override void ManageSkS12(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSkS12);
        }

        /// <summary>
        /// The order matters: the flag stops the loop, and Join waits until the current pass ends
        /// (up to 500 requests and a 1 ms sleep). Only then is the adapter disposed, so no request
        /// runs against a disposed adapter. Requests still in the queue when the loop exits are
        /// never handled.
        /// </summary>
        public void Dispose()
        {
            FreeSelf();
            RunDeQueueThd = false;
            ProxyRequestDeQueueThd.Join();
            proxyAdapter.Dispose();
        }

        /// <summary>
        /// Queue item that pairs a request with the operation it was sent to.
        /// </summary>
        class SendRequestData
        {
            public AppRequest request;
            public SendRequestType requestType;
        }

        /// <summary>
        /// Explicit numbers are only used inside this class. The switch in HandleRequest matches on
        /// names, so the order of cases there does not have to follow these values.
        /// </summary>
        private enum SendRequestType
        {
            ManageJallazo = 0,
            ManageSKSpotBasket = 1,
            ManageSKInstrument = 2,
            ManageSkCombOrder = 3,
            ManageSkFeeParam = 4,
            ManageQueryPosition = 5,
            ManageQueryTradingAccount = 6,
            ManageOrder = 7,
            ManageLogin = 8,
            ManageSkS03 = 9,
            ManageSkS01 = 10,
            ManageSkS06 = 11,
            ManageApiMarketSubscription = 12,
            ManageSkS02 = 13,
            ManageSkS04 = 14,
            ManageSkS05 = 15,
            ManageSkS07 = 16,
            ManageSkS09 = 17,
            ManageSkS10 = 18,
            ManageSkS11 = 19,
            ManageSkS12 = 20,
            ManageAccount = 21,
            ManageDeposite = 22,
            ManageGBasket = 23,
        }
    }
}
