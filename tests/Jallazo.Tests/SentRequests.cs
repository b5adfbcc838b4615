/*
 * Captures every request the client hands to AppProxyHandler during a test. It does this by
 * putting itself in place of the handler's private proxyAdapter field on construction and putting
 * the previous object back on Dispose. Each override records its own method name with the request
 * and releases a semaphore. Next scans the record for the first entry with a given method and flow
 * type and removes it; if none is there, it waits for further arrivals until a 10-second deadline.
 * Requests may arrive on other threads, so the list is only touched under its own lock.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Jallazo.Common;
using Jallazo.Common.RequestResponse;

namespace Jallazo.Tests
{
    /// <summary>
    /// Takes the place of the WorkingFlow4 adapter behind AppProxyHandler while a test runs: the requests the client
    /// hands on (through AppProxyHandler's queue) are kept here instead of going to the back end.
    /// </summary>
    internal sealed class SentRequests : AppProxy
    {
        /// <summary>
        /// Read by reflection because the field is private. Renaming it in AppProxyHandler makes
        /// the lookup return null and every use here fail.
        /// </summary>
        private static readonly FieldInfo adapterField = typeof(AppProxyHandler).GetField("proxyAdapter", BindingFlags.NonPublic | BindingFlags.Instance);
        /// <summary>
        /// The adapter in place before this instance took over, kept so Dispose can restore it.
        /// Without Dispose, later tests would keep recording instead of reaching it.
        /// </summary>
        private readonly object adapter;
        private readonly List<Tuple<string, AppRequest>> sent = new List<Tuple<string, AppRequest>>();
        /// <summary>
        /// Gains one permit per recorded request. Next waits on it only to learn that something new
        /// arrived, then scans again.
        /// </summary>
        private readonly SemaphoreSlim arrived = new SemaphoreSlim(0);

        public SentRequests()
        {
            adapter = adapterField.GetValue(AppProxyHandler.Instance);
            // From here on, AppProxyHandler hands requests to this object instead of the back-end
            // adapter.
            adapterField.SetValue(AppProxyHandler.Instance, this);
        }

        private void Add(string method, AppRequest req)
        {
            lock (sent) sent.Add(Tuple.Create(method, req));
            // The permit is released after the entry is added, so a woken Next always finds the
            // new entry in the list.
            arrived.Release();
        }

        /// <summary> The next request handed on through the given AppProxy method whose flow type is given (waits up to 10 s). </summary>
        public T Next<T>(string method, AppWorkingFlowType flow) where T : AppRequest
        {
            // A single deadline for the whole call. Wake-ups for non-matching requests do not
            // extend it: a request arriving at 3 s leaves at most 7 s of further waiting.
            DateTime end = DateTime.UtcNow.AddSeconds(10);
            while (true)
            {
                lock (sent)
                {
                    // Both the method name and the flow type must match. FindIndex takes the
                    // earliest match, so two equal requests are returned in the order they were
                    // sent.
                    int i = sent.FindIndex(s => s.Item1 == method && s.Item2.WorkingFlowType == flow);
                    if (i >= 0)
                    {
                        AppRequest req = sent[i].Item2;
                        // Removing the entry means each recorded request can be returned by Next
                        // only once.
                        sent.RemoveAt(i);
                        return (T)req;
                    }
                }
                TimeSpan left = end - DateTime.UtcNow;
                // Permits left over from requests already taken only cause an extra scan. The loop
                // ends on a match, on an expired deadline, or on a wait that times out; the last
                // two throw with a list of everything still recorded.
                if (left <= TimeSpan.Zero || !arrived.Wait(left)) throw new TimeoutException(method + " " + flow + " not sent; sent: " + string.Join(", ", All().ConvertAll(x => x.Item1 + " " + x.Item2.WorkingFlowType)));
            }
        }

        public List<Tuple<string, AppRequest>> All()
        {
            // A copy is returned so callers can enumerate it while other threads keep adding
            // requests.
            lock (sent) return new List<Tuple<string, AppRequest>>(sent);
        }

        /// <summary>
        /// The recorded name is the override's own method name, which is the string tests pass to
        /// Next.
        /// </summary>
        public override void ManageJallazo(AppRequest req) { Add("ManageJallazo", req); }
        public override void ManageSKSpotBasket(AppRequest req) { Add("ManageSKSpotBasket", req); }
        public override void ManageSKInstrument(AppRequest req) { Add("ManageSKInstrument", req); }
        public override void ManageSkCombOrder(AppRequest req) { Add("ManageSkCombOrder", req); }
        public override void ManageSkFeeParam(AppRequest req) { Add("ManageSkFeeParam", req); }
        public override void ManageQueryPosition(AppRequest req) { Add("ManageQueryPosition", req); }
        public override void ManageQueryTradingAccount(AppRequest req) { Add("ManageQueryTradingAccount", req); }
        public override void ManageOrder(AppRequest req) { Add("ManageOrder", req); }
        public override void ManageLogin(AppRequest req) { Add("ManageLogin", req); }
        public override void ManageSkS03(AppRequest req) { Add("ManageSkS03", req); }
        public override void ManageSkS01(AppRequest req) { Add("ManageSkS01", req); }
        public override void ManageSkS06(AppRequest req) { Add("ManageSkS06", req); }
        public override void ManageApiMarketSubscription(AppRequest req) { Add("ManageApiMarketSubscription", req); }
        public override void ManageSkS02(AppRequest req) { Add("ManageSkS02", req); }
        public override void ManageSkS04(AppRequest req) { Add("ManageSkS04", req); }
        public override void ManageSkS05(AppRequest req) { Add("ManageSkS05", req); }
        public override void ManageSkS07(AppRequest req) { Add("ManageSkS07", req); }
        public override void ManageSkS15(AppRequest req) { Add("ManageSkS15", req); }
        public override void ManageSkS19(AppRequest req) { Add("ManageSkS19", req); }
        public override void ManageSkS16(AppRequest req) { Add("ManageSkS16", req); }
        public override void ManageSkS20(AppRequest req) { Add("ManageSkS20", req); }
        public override void ManageSkS21(AppRequest req) { Add("ManageSkS21", req); }
        public override void ManageAccount(AppRequest req) { Add("ManageAccount", req); }
        public override void ManageDeposite(AppRequest req) { Add("ManageDeposite", req); }
        public override void ManageGBasket(AppRequest req) { Add("ManageGBasket", req); }
        public override void ManageSkS09(AppRequest req) { Add("ManageSkS09", req); }
        public override void ManageSkS10(AppRequest req) { Add("ManageSkS10", req); }
        public override void ManageSkS11(AppRequest req) { Add("ManageSkS11", req); }
        public override void ManageSkS12(AppRequest req) { Add("ManageSkS12", req); }
        public override void ManageSkUserDefMsg(AppRequest req) { Add("ManageSkUserDefMsg", req); }
        public override void ManageQryToraCounter(AppRequest req) { Add("ManageQryToraCounter", req); }
        public override void ManageSKErroMsg(AppRequest req) { Add("ManageSKErroMsg", req); }
        public override void ManageCQCMarketSector(AppRequest req) { Add("ManageCQCMarketSector", req); }
        /// <summary>
        /// Puts the saved adapter back, ending the capture. Anything recorded stays in this
        /// instance and is not forwarded.
        /// </summary>
        public override void Dispose() { adapterField.SetValue(AppProxyHandler.Instance, adapter); }
    }
}
