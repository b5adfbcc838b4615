/*
 * Exposes a single trade cache, fetched from AppCacheFactory, to presentation code as an
 * ITradeUpdater by relaying its update events and read calls. The constructor subscribes a private
 * handler to each cache event, and each handler re-raises the matching public event on this model,
 * so listeners attach here instead of to the cache. The query methods pass their arguments
 * straight to the cache and return its result untouched, with no filtering, caching or copying in
 * this layer. Dispose detaches every handler the constructor attached, and should be called once
 * the model is no longer needed.
 */
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.structs;
using System;
using System.Collections.Generic;

namespace Jallazo.Cache.Mvp
{
    public class TradeUpdateModel:ITradeUpdater
    {
        /// <summary>
        /// Set only by the constructor and used by every member; the instance comes from the
        /// factory, so several models built in turn each subscribe to whatever that factory
        /// returns.
        /// </summary>
        MvpTradeCache cache;
        /// <summary>
        /// Order matters: the cache must be resolved before any subscription. If the factory
        /// returns an object that is not an MvpTradeCache, the "as" cast yields null and the first
        /// += below throws NullReferenceException, leaving no model constructed.
        /// </summary>
        public TradeUpdateModel()
        {
            cache = AppCacheFactory.GetCacheInstance("MvpTradeCache") as MvpTradeCache;
            // From here on the cache's event lists hold delegates that point at this instance,
            // which keeps the model reachable as long as the cache is alive until Dispose removes
            // them.
            cache.evtCtpOrderUpdated += Cache_evtCtpOrderUpdated;
            cache.evtToraOrderUpdated += Cache_evtToraOrderUpdated;
            cache.evtToraEroOrderUpdated += Cache_evtToraEroOrderUpdated;
            cache.evtQryToraOrderUpdated += Cache_evtQryToraOrderUpdated;
            // The cache's evtToraCQCOrderUpdated is paired with a handler whose name, like the
            // public event it raises, has a capital E and an extra S; Dispose must remove this
            // same handler for the pairing to undo.
            cache.evtToraCQCOrderUpdated += Cache_evtToraCQCOrderSUpdated;
            cache.evtCtpTradeUpdated += Cache_evtCtpTradeUpdated;
            cache.evtToraTradeUpdated += Cache_evtToraTradeUpdated;
            cache.evtQryToraTradeUpdated += Cache_evtQryToraTradeUpdated;
            cache.evtToraCQCTradeUpdated += Cache_evtToraCQCTradeUpdated;
            // This event is the only one here that carries two values, a request id and its
            // RequestMap, and both are passed on as given.
            cache.evtRequestMapUpdate += Cache_evtRequestMapUpdate;
            cache.evtToraCondOrderUpdated += Cache_evtToraCondOrderUpdated;
            cache.evtCreditOrderUpdated += Cache_evtCreditOrderUpdated;
            cache.evtCreditEroOrderUpdated += Cache_evtCreditEroOrderUpdated;
            cache.evtCreditCQCOrderUpdated += Cache_evtCreditCQCOrderUpdated;
            cache.evtCreditTradeUpdated += Cache_evtCreditTradeUpdated;
            cache.evtCreditCQCTradeUpdated += Cache_evtCreditCQCTradeUpdated;
            cache.evtCreditCondOrderUpdated += Cache_evtCreditCondOrderUpdated;
            cache.evtCreditTransferUpdated += Cache_evtCreditTransferUpdated;
            cache.evtCreditCQCTransferUpdated += Cache_evtCreditCQCTransferUpdated;
            cache.evtCreditDebtExtendUpdated += Cache_evtCreditDebtExtendUpdated;
            cache.OnOptionOrderUpdated += Cache_OnOptionOrderUpdated;
            cache.OnOptionCQCOrderUpdated += Cache_OnOptionCQCOrderUpdated;
            cache.OnOptionTradeUpdated += Cache_OnOptionTradeUpdated;
            cache.OnOptionCQCTradeUpdated += Cache_OnOptionCQCTradeUpdated;
            cache.OnOptionExerciseUpdated += Cache_OnOptionExerciseUpdated;
            cache.OnOptionLockUpdated += Cache_OnOptionLockUpdated;
            cache.OnOptionCombOrderUpdated += Cache_OnOptionCombOrderUpdated;
        }



        /// <summary>
        /// Each option handler forwards the sender the cache supplied rather than this model, so
        /// listeners on either object see the same sender and TradeUpdateEventArgs. The
        /// null-conditional Invoke drops the update when nobody is attached, and listeners run
        /// synchronously on the thread that raised the cache event.
        /// </summary>
        private void Cache_OnOptionCombOrderUpdated(object sender, TradeUpdateEventArgs e)
        {
            OnOptionCombOrderUpdated?.Invoke(sender, e);
        }

        private void Cache_OnOptionLockUpdated(object sender, TradeUpdateEventArgs e)
        {
            OnOptionLockUpdated?.Invoke(sender, e);
        }

        private void Cache_OnOptionExerciseUpdated(object sender, TradeUpdateEventArgs e)
        {
            OnOptionExerciseUpdated?.Invoke(sender, e);
        }

        private void Cache_OnOptionTradeUpdated(object sender, TradeUpdateEventArgs e)
        {
            OnOptionTradeUpdated?.Invoke(sender, e);
        }
        private void Cache_OnOptionCQCTradeUpdated(object sender, TradeUpdateEventArgs e)
        {
            OnOptionCQCTradeUpdated?.Invoke(sender, e);
        }

        private void Cache_OnOptionOrderUpdated(object sender, TradeUpdateEventArgs e)
        {
            OnOptionOrderUpdated?.Invoke(sender, e);
        }
        private void Cache_OnOptionCQCOrderUpdated(object sender, TradeUpdateEventArgs e)
        {
            OnOptionCQCOrderUpdated?.Invoke(sender, e);
        }

        /// <summary>
        /// The credit, Tora and Ctp handlers below follow the same pattern with the cache's
        /// delegate types: the data object is handed on unchanged, and an exception thrown by a
        /// listener propagates back into the cache's raise call.
        /// </summary>
        private void Cache_evtCreditDebtExtendUpdated(AppCreditDebtExtendData data)
        {
            evtCreditDebtExtendUpdated?.Invoke(data);
        }

        private void Cache_evtCreditTransferUpdated(AppCreditTransferData data)
        {
            evtCreditTransferUpdated?.Invoke(data);
        }

        private void Cache_evtCreditCQCTransferUpdated(AppCreditTransferData data)
        {
            evtCreditCQCTransferUpdated?.Invoke(data);
        }

        private void Cache_evtCreditCondOrderUpdated(AppCreditCondOrderData data)
        {
            evtCreditCondOrderUpdated?.Invoke(data);
        }

        private void Cache_evtCreditTradeUpdated(AppCreditTradeData data)
        {
            evtCreditTradeUpdated?.Invoke(data);
        }
        private void Cache_evtCreditCQCTradeUpdated(AppCreditTradeData data)
        {
            evtCreditCQCTradeUpdated?.Invoke(data);
        }
        private void Cache_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            evtCreditOrderUpdated?.Invoke(data);
        }
        private void Cache_evtCreditEroOrderUpdated(AppCreditOrderData data)
        {
            evtCreditEroOrderUpdated?.Invoke(data);
        }
        private void Cache_evtCreditCQCOrderUpdated(AppCreditOrderData data)
        {
            evtCreditCQCOrderUpdated?.Invoke(data);
        }


        private void Cache_evtToraCondOrderUpdated(AppToraCondOrderData data)
        {
            evtToraCondOrderUpdated?.Invoke(data);
        }

        private void Cache_evtRequestMapUpdate(int reqId, RequestMap data)
        {
            evtRequestMapUpdate?.Invoke(reqId, data);
        }

        private void Cache_evtToraTradeUpdated(AppCommonFillData data)
        {
            evtToraTradeUpdated?.Invoke(data);
        }

        /// <summary>
        /// The query-completed events carry no data, so a listener learns only that the queried
        /// trades are in, and must call GetToraTrade or GetInitTradeData to read them.
        /// </summary>
        private void Cache_evtQryToraTradeUpdated()
        {
            evtQryToraTradeUpdated?.Invoke();
        }

        private void Cache_evtToraCQCTradeUpdated(AppCommonFillData data)
        {
            evtToraCQCTradeUpdated?.Invoke(data);
        }

        private void Cache_evtCtpTradeUpdated(AppCommonFillData data)
        {
            evtCtpTradeUpdated?.Invoke(data);
        }

        private void Cache_evtCtpOrderUpdated(AppCtpOrderData data)
        {
            evtCtpOrderUpdated?.Invoke(data);
        }

        private void Cache_evtToraOrderUpdated(AppToraOrderData data)
        {
            evtToraOrderUpdated?.Invoke(data);
        }

        private void Cache_evtToraEroOrderUpdated(AppToraOrderData data)
        {
            evtToraEroOrderUpdated?.Invoke(data);
        }
        private void Cache_evtQryToraOrderUpdated()
        {
            evtQryToraOrderUpdated?.Invoke();
        }
        /// <summary>
        /// Re-raised under EvtToraCQCOrderSUpdated, which differs from the cache's event name, so
        /// listeners must subscribe by this model's spelling.
        /// </summary>
        private void Cache_evtToraCQCOrderSUpdated(AppToraOrderData data)
        {
            EvtToraCQCOrderSUpdated?.Invoke(data);
        }

        #region init cache data
        /// <summary>
        /// Both out lists are filled by the cache in one call, so the caller gets the Ctp and Tora
        /// order snapshots together; isCurNode defaults to true and is passed through unchanged.
        /// </summary>
        public void GetInitOrderData(out List<AppCtpOrderData> ctpOrders, out List<AppToraOrderData> toraOrders, bool isCurNode = true)
        {
            cache.GetInitOrderData(out ctpOrders, out toraOrders, isCurNode);
        }
        /// <summary>
        /// Takes no isCurNode argument, unlike the other initial-data getters, so the cache's own
        /// choice of node applies.
        /// </summary>
        public void GetInitCreditOrderData(out List<AppCtpOrderData> ctpOrders, out List<AppCreditOrderData> toraOrders)
        {
            cache.GetInitCreditOrderData(out ctpOrders, out toraOrders);
        }
        /// <summary>
        /// Returns the cache's list as is; whether it is a copy or shared with the cache is decided
        /// by the cache, so callers should not assume they may modify it freely.
        /// </summary>
        public List<AppCommonFillData> GetInitTradeData(bool isCurNode = true)
        {
            return cache.GetInitTradeData(isCurNode);
        }
        #endregion

        #region get spe cache data
        /// <summary>
        /// The char filters are passed to the cache without checking, so a value the cache does not
        /// recognise simply reaches it as given.
        /// </summary>
        public List<AppToraOrderData> GetToraOrdersByDirection(char pDirection)
        {
            return cache.GetToraOrdersByDirection(pDirection);
        }
        public List<AppToraOrderData> GetToraOrdersByPriceType(char pPriceType)
        {
            return cache.GetToraOrdersByPriceType(pPriceType);
        }
        public List<AppToraOrderData> GetToraOrdersByBinfo(string binfo)
        {
            return cache.GetToraOrdersByBinfo(binfo);
        }
        public List<AppToraOrderData> GetToraOrders()
        {
            return cache.GetToraOrders();
        }
        public List<AppToraCondOrderData> GetToraCondOrders(bool isCurNode = true)
        {
            return cache.GetToraCondOrders(isCurNode);
        }
        /// <summary>
        /// With params, a call with no policy characters sends an empty array rather than null, and
        /// the result for that case is whatever the cache returns for an empty filter.
        /// </summary>
        public List<AppToraOrderData> GetToraOrdersByPolicy(params char[] pPolicy)
        {
            return cache.GetToraOrdersByPolicy(pPolicy);
        }
        public List<AppCommonFillData> GetToraTrade()
        {
            return cache.GetToraTrade();
        }
        public List<AppToraOrderData> GetToraCQCOrders()
        {
            return cache.GetToraCQCOrders();
        }
        public List<AppCommonFillData> GetToraCQCTrade()
        {
            return cache.GetToraCQCTrade();
        }
        public List<AppCtpOrderData> GetCtpOrdersByPolicy(params char[] pPolicy)
        {
            return cache.GetCtpOrdersByPolicy(pPolicy);
        }

        public List<AppCommonFillData> GetToraTradesByPolicy(params char[] pPolicy)
        {
            return cache.GetToraTradesByPolicy(pPolicy);
        }
        /// <summary>
        /// isCurNode defaults to true here and in the other credit getters that accept it, matching
        /// the initial-data getters.
        /// </summary>
        public List<AppCreditOrderData> GetCreditOrders(bool isCurNode = true)
        {
            return cache.GetCreditOrders(isCurNode);
        }
        public List<AppCreditOrderData> GetCreditCQCOrders()
        {
            return cache.GetCreditCQCOrders();
        }
        public List<AppCreditTradeData> GetCreditTrades(bool isCurNode = true)
        {
            return cache.GetCreditTrades(isCurNode);
        }
        public List<AppCreditTradeData> GetCreditCQCTrades()
        {
            return cache.GetCreditCQCTrades();
        }
        public List<AppCreditOrderData> GetCreditOrdersByDirection(char pDirection)
        {
            return cache.GetCreditOrdersByDirection(pDirection);
        }


        public List<AppCreditCondOrderData> GetCreditCondOrders(bool isCurNode = true)
        {
            return cache.GetCreditCondOrders(isCurNode);
        }


        public List<AppCreditTradeData> GetCreditTradesByPolicy(params char[] pPolicy)
        {
            return cache.GetCreditTradesByPolicy(pPolicy);
        }
        public List<AppCreditOrderData> GetCreditOrdersByPolicy(params char[] pPolicy)
        {
            return cache.GetCreditOrdersByPolicy(pPolicy);
        }
        /// <summary>
        /// The Ini getters return the cache's current transfer and debt-extension lists; later
        /// changes arrive through the matching credit events subscribed in the constructor.
        /// </summary>
        public List<AppCreditTransferData> GetIniCreditTransfer()
        {
            return cache.GetIniCreditTransfer();
        }
        public List<AppCreditTransferData> GetIniCreditCQCTransfer()
        {
            return cache.GetIniCreditCQCTransfer();
        }
        public List<AppCreditDebtExtendData> GetIniCreditDebtExtend()
        {
            return cache.GetIniCreditDebtExtend();
        }

        /// <summary>
        /// The option getters take no node or filter argument and return the cache's full lists,
        /// whose later changes arrive through the option events.
        /// </summary>
        public List<AppOptionOrderData> GetOptionOrders()
        {
            return cache.GetOptionOrders();
        }

        public List<AppOptionOrderData> GetOptionCQCOrders()
        {
            return cache.GetOptionCQCOrders();
        }

        public List<AppOptionTradeData> GetOptionTrades()
        {
            return cache.GetOptionTrades();
        }

        public List<AppOptionTradeData> GetOptionCQCTrades()
        {
            return cache.GetOptionCQCTrades();
        }

        public List<AppOptionExerciseData> GetOptionExercises()
        {
            return cache.GetOptionExercises();
        }

        public List<AppOptionLockData> GetOptionLocks()
        {
            return cache.GetOptionLocks();
        }

        public List<AppOptionCombOrderData> GetOptionCombOrders()
        {
            return cache.GetOptionCombOrders();
        }
        /// <summary>
        /// Returns object because the record type depends on assetType; callers must cast the
        /// result to the data class for that asset and handle whatever the cache returns when no
        /// order matches.
        /// </summary>
        public Object FindOrderByKey(string pKey, AppAssetType assetType)
        {
            return cache.FindOrderByKey(pKey, assetType);
        }
        public object FindOrderBySysCode(string syscode, AppAssetType assetType)
        {
            return cache.FindOrderBySysCode(syscode, assetType);
        }
        /// <summary>
        /// Calls the cache's lookup by system ID, the same call FindOrderBySysID makes, so the two
        /// methods give the same result for the same arguments and FindOrderBySysCode is the only
        /// one using the cache's sys-code lookup.
        /// </summary>
        public object FindOrderBySysCodeNew(string syscode, AppAssetType assetType)
        {
            return cache.FindOrderBySysID(syscode, assetType);
        }
        public object FindOrderBySysID(string syscode, AppAssetType assetType)
        {
            return cache.FindOrderBySysID(syscode, assetType);
        }
        #endregion

        /// <summary>
        /// Public events mirror the cache's events one for one and are raised only from the
        /// handlers above, never directly by the query methods.
        /// </summary>
        public event DlgCtpOrderUpdated evtCtpOrderUpdated;
        public event DlgToraOrderUpdated evtToraOrderUpdated;
        public event DlgToraOrderUpdated evtToraEroOrderUpdated;
        public event DlgQryToraOrderUpdated evtQryToraOrderUpdated;
        public event DlgToraOrderUpdated EvtToraCQCOrderSUpdated;
        public event DlgCtpTradeUpdated evtCtpTradeUpdated;
        public event DlgToraTradeUpdated evtToraTradeUpdated;
        public event DlgQryToraTradeUpdated evtQryToraTradeUpdated;
        public event DlgToraTradeUpdated evtToraCQCTradeUpdated;
        public event DlgRequestMapUpdated evtRequestMapUpdate;
        public event DlgToraCondOrderUpdated evtToraCondOrderUpdated;
        public event DlgCreditOrderUpdated evtCreditOrderUpdated;
        public event DlgCreditOrderUpdated evtCreditEroOrderUpdated;
        public event DlgCreditOrderUpdated evtCreditCQCOrderUpdated;
        public event DlgCreditTradeUpdated evtCreditTradeUpdated;
        public event DlgCreditTradeUpdated evtCreditCQCTradeUpdated;
        public event DlgCreditCondOrderUpdated evtCreditCondOrderUpdated;
        public event DlgCreditTransferUpdated evtCreditTransferUpdated;
        public event DlgCreditTransferUpdated evtCreditCQCTransferUpdated;
        public event DlgCreditDebtExtendUpdated evtCreditDebtExtendUpdated;
        /// <summary>
        /// Option events use EventHandler&lt;TradeUpdateEventArgs&gt; rather than the custom
        /// delegates, so their listeners receive a sender as well as the arguments.
        /// </summary>
        public event EventHandler<TradeUpdateEventArgs> OnOptionOrderUpdated;
        public event EventHandler<TradeUpdateEventArgs> OnOptionCQCOrderUpdated;
        public event EventHandler<TradeUpdateEventArgs> OnOptionTradeUpdated;
        public event EventHandler<TradeUpdateEventArgs> OnOptionCQCTradeUpdated;
        public event EventHandler<TradeUpdateEventArgs> OnOptionExerciseUpdated;
        public event EventHandler<TradeUpdateEventArgs> OnOptionLockUpdated;
        public event EventHandler<TradeUpdateEventArgs> OnOptionCombOrderUpdated;

        /// <summary>
        /// Each -= must name the same cache event and the same handler method as the constructor's
        /// +=, or that subscription stays in place and the cache keeps both the model and its
        /// listeners alive. Listeners attached to this model's events are not cleared here, and a
        /// second Dispose call has no further effect on the cache.
        /// </summary>
        public void Dispose()
        {
            cache.evtCtpOrderUpdated -= Cache_evtCtpOrderUpdated;
            cache.evtToraOrderUpdated -= Cache_evtToraOrderUpdated;
            cache.evtToraEroOrderUpdated -= Cache_evtToraEroOrderUpdated;
            cache.evtQryToraOrderUpdated -= Cache_evtQryToraOrderUpdated;
            cache.evtToraCQCOrderUpdated -= Cache_evtToraCQCOrderSUpdated;
            cache.evtCtpTradeUpdated -= Cache_evtCtpTradeUpdated;
            cache.evtToraTradeUpdated -= Cache_evtToraTradeUpdated;
            cache.evtQryToraTradeUpdated -= Cache_evtQryToraTradeUpdated;
            cache.evtRequestMapUpdate -= Cache_evtRequestMapUpdate;
            cache.evtToraCondOrderUpdated -= Cache_evtToraCondOrderUpdated;
            cache.evtCreditOrderUpdated -= Cache_evtCreditOrderUpdated;
            cache.evtCreditEroOrderUpdated -= Cache_evtCreditEroOrderUpdated;
            cache.evtCreditCQCOrderUpdated -= Cache_evtCreditCQCOrderUpdated;
            cache.evtCreditTradeUpdated -= Cache_evtCreditTradeUpdated;
            cache.evtCreditCQCTradeUpdated -= Cache_evtCreditCQCTradeUpdated;
            cache.evtCreditCondOrderUpdated -= Cache_evtCreditCondOrderUpdated;
            cache.evtCreditTransferUpdated -= Cache_evtCreditTransferUpdated;
            cache.evtCreditCQCTransferUpdated -= Cache_evtCreditCQCTransferUpdated;
            cache.evtCreditDebtExtendUpdated -= Cache_evtCreditDebtExtendUpdated;
            cache.OnOptionOrderUpdated -= Cache_OnOptionOrderUpdated;
            cache.OnOptionCQCOrderUpdated -= Cache_OnOptionCQCOrderUpdated;
            cache.OnOptionTradeUpdated -= Cache_OnOptionTradeUpdated;
            cache.OnOptionCQCTradeUpdated -= Cache_OnOptionCQCTradeUpdated;
            cache.OnOptionExerciseUpdated -= Cache_OnOptionExerciseUpdated;
            cache.OnOptionLockUpdated -= Cache_OnOptionLockUpdated;
            // Removed out of the constructor's order; event removal is independent per event, so
            // the order of these lines does not affect the result.
            cache.evtToraCQCTradeUpdated -= Cache_evtToraCQCTradeUpdated;
            cache.OnOptionCombOrderUpdated -= Cache_OnOptionCombOrderUpdated;
        }
    }
}
