/*
 * Accepts requests through the AppProxy overrides without doing the work itself. Each override
 * tags its request with a SendRequestType and puts it on a concurrent queue, then returns at once.
 * One background thread, started in the constructor, drains the queue and passes each request to
 * the same-named method of an adapter created by reflection. Because one thread does the
 * forwarding, requests reach the adapter one at a time in the order they were queued. Dispose
 * stops that thread before it disposes the adapter.
 */
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Jallazo.Common
{
    public class AppProxyHandler : AppProxy
    {
        private AppProxy proxyAdapter;
        public static readonly AppProxyHandler Instance = new AppProxyHandler();

        private AppProxyHandler()
        {
            // The queue has to exist before the thread starts, because RunDeQueue reads
            // ProxyRequestsQueue as soon as it runs.
            ProxyRequestsQueue = new ConcurrentQueue<SendRequestData>();
            ProxyRequestDeQueueThd = new Thread(RunDeQueue);
            ProxyRequestDeQueueThd.Start();
            GenProxyAdapter();
            StartQueueing();
        }

        /// <summary>
        /// Loads the assembly by name and creates the adapter type by its full name. Assembly.Load
        /// throws if the assembly cannot be found, and here that happens inside the static Instance
        /// initializer. If the type is missing or is not an AppProxy, proxyAdapter becomes null,
        /// and each later request then fails in HandleRequest and is logged by RunDeQueue. Calling
        /// this again replaces the adapter used for requests handled after that point.
        /// </summary>
        public void GenProxyAdapter()
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.Load("Jallazo.WorkingFlow4");
            proxyAdapter = assembly.CreateInstance("Jallazo.WorkingFlow4.AppProxyAdapter") as AppProxy;
        }

        private readonly ConcurrentQueue<SendRequestData> ProxyRequestsQueue = null;//因为Queue不是线程安全的，所以使用ConcurrentQueue替代
        private Thread ProxyRequestDeQueueThd = null;
        /// <summary>
        /// Volatile, so the worker loop sees the false written by Dispose on another thread instead
        /// of a cached true.
        /// </summary>
        private volatile bool RunDeQueueThd = true;

        /// <summary>
        /// Worker loop. Each pass takes up to 500 requests, stops early once the queue is empty,
        /// and then sleeps 5 ms. For example, 1200 queued requests are handled in passes of 500,
        /// 500 and 200, with a sleep after each pass.
        /// </summary>
        private void RunDeQueue()
        {
            while (RunDeQueueThd)
            {
                if (!ProxyRequestsQueue.IsEmpty)
                {
                    // Caps one pass, so a busy queue still reaches the RunDeQueueThd check and the
                    // sleep at regular intervals.
                    int oneTime = 500;
                    for (int i = 0; i < oneTime; i++)
                    {
                        SendRequestData data;
                        if (ProxyRequestsQueue.TryDequeue(out data))
                        {
                            // Catching each request on its own means one failing request is logged
                            // and skipped, and the loop goes on with the next one instead of the
                            // thread ending.
                            try
                            {
                                HandleRequest(data);
                            }
                            catch (Exception ex)
                            {
                                TraceHelper.Default.Error(ex.ToString());
                            }

                        }
                        else
                        {
                            // TryDequeue failed, so the queue is empty for now; end this pass
                            // early.
                            break;
                        }
                    }
                }
                // Also runs while the queue is idle, so the queue is polled every 5 ms and a new
                // request can wait about that long before it is handled.
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Maps each tag to the adapter method of the same name, except ManageSKUserDefMsg, which
        /// goes to ManageSkUserDefMsg, and ManageToraCounter, which goes to ManageQryToraCounter. A
        /// tag with no case, such as ManageLog, falls through and its request is dropped without
        /// any log entry.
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
                case SendRequestType.ManageSKUserDefMsg:
                    proxyAdapter.ManageSkUserDefMsg(data.request);
                    break;
                case SendRequestType.ManageToraCounter:
                    proxyAdapter.ManageQryToraCounter(data.request);
                    break;
                case SendRequestType.ManageSkS15:
                    proxyAdapter.ManageSkS15(data.request);
                    break;
                case SendRequestType.ManageSkS16:
                    proxyAdapter.ManageSkS16(data.request);
                    break;
                case SendRequestType.ManageSkS19:
                    proxyAdapter.ManageSkS19(data.request);
                    break;
                case SendRequestType.ManageSkS20:
                    proxyAdapter.ManageSkS20(data.request);
                    break;
                case SendRequestType.ManageSkS21:
                    proxyAdapter.ManageSkS21(data.request);
                    break;
                case SendRequestType.ManageSKErroMsg:
                    proxyAdapter.ManageSKErroMsg(data.request);
                    break;
                case SendRequestType.ManageCQCMarketSector:
                    proxyAdapter.ManageCQCMarketSector(data.request);
                    break;
            }
        }

        /// <summary>
        /// Pairs the request with its tag. No null check is made, so a null request is queued and
        /// handed to the adapter unchanged.
        /// </summary>
        private void EnqueueRequest(AppRequest req, SendRequestType reqType)
        {
            SendRequestData data = new SendRequestData() { request = req, requestType = reqType };
            ProxyRequestsQueue.Enqueue(data);
        }

        /// <summary>
        /// Like every override below, this returns as soon as the request is queued. The adapter
        /// runs later on the worker thread, so any exception it throws is logged there and never
        /// reaches this caller.
        /// </summary>
        public override void ManageJallazo(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageJallazo);
        }

        public override void ManageSKSpotBasket(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSKSpotBasket);
        }


        /// <summary>
        /// Used only inside this class to choose the adapter method. Members are matched by name in
        /// HandleRequest, so their order and numeric values do not matter. No enqueue method in
        /// this class produces ManageLog.
        /// </summary>
        private enum SendRequestType
        {
            ManageJallazo,
            ManageSKSpotBasket,
            ManageSKInstrument,
            ManageSkCombOrder,
            ManageSkFeeParam,
            ManageQueryPosition,
            ManageQueryTradingAccount,
            ManageOrder,
            ManageLogin,
            ManageSkS03,
            ManageSkS01,
            ManageSkS06,
            ManageApiMarketSubscription,
            ManageSkS02,
            ManageSkS04,
            ManageSkS05,
            ManageSkS07,
            ManageSkS09,
            ManageSkS10,
            ManageSkS11,
            ManageSkS12,
            ManageSkS15,
            ManageSkS16,
            ManageSkS19,
            ManageSkS20,
            ManageSkS21,
            ManageAccount,
            ManageDeposite,
            ManageGBasket,
            ManageSKUserDefMsg,
            ManageToraCounter,
            ManageLog,
            ManageSKErroMsg,
            ManageCQCMarketSector,
        }

        /// <summary>
        /// Holds a queued request together with the tag that picks its adapter method.
        /// </summary>
        private class SendRequestData
        {
            public AppRequest request;
            public SendRequestType requestType;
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
        public override void ManageSkS15(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSkS15);
        }
        public override void ManageSkS19(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSkS19);
        }
        public override void ManageSkS16(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSkS16);
        }
        public override void ManageSkS20(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSkS20);
        }
        public override void ManageSkS21(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSkS21);
        }
        public override void ManageSkUserDefMsg(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSKUserDefMsg);
        }
        /// <summary>
        /// The tag name differs from the method name. HandleRequest maps ManageToraCounter back to
        /// ManageQryToraCounter on the adapter.
        /// </summary>
        public override void ManageQryToraCounter(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageToraCounter);
        }

        public override void ManageSKErroMsg(AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageSKErroMsg);
        }
        public override void ManageCQCMarketSector(Common.RequestResponse.AppRequest req)
        {
            EnqueueRequest(req, SendRequestType.ManageCQCMarketSector);
        }

        /// <summary>
        /// Clearing the flag lets the worker finish its current pass and sleep, then leave the
        /// loop. Join waits for that before the adapter is disposed, so no request is forwarded to
        /// a disposed adapter. Requests still queued when the loop exits are never handled, and
        /// neither is any request queued after this point.
        /// </summary>
        public override void Dispose()
        {
            FreeSelf();
            RunDeQueueThd = false;
            ProxyRequestDeQueueThd.Join();
            proxyAdapter.Dispose();
        }
    }
}
