/*
 * Wraps the shared trade cache that the application cache factory returns and offers it to
 * presenters in two ways. The push side re-raises each cache event under a matching event of its
 * own; these cover orders, trades, conditional orders, transfers, debt extensions, request maps
 * and options. The pull side forwards every query and lookup call straight to the same cache. The
 * constructor attaches one private forwarding handler to each cache event, and Dispose detaches
 * those same handlers. Nothing is transformed or stored here, so every payload and sender reaches
 * subscribers exactly as the cache supplied it.
 */
using Jallazo.Common.Mvp;
#region using

#endregion

namespace Jallazo.Cache.Mvp {
	/// <summary>
	/// The only state an instance holds is the cache reference. Consumers attach to this model's
	/// events rather than to the cache, so detaching the model in Dispose cuts all of them off from
	/// the cache at once.
	/// </summary>
	public class TradeUpdateModel : ITradeUpdater, System.IDisposable {
		#region events
		/// <summary>
		/// Each event below is raised only from its matching private handler. That handler runs
		/// synchronously on whatever thread the cache raises its own event on. With no subscribers
		/// attached, the forward does nothing.
		/// </summary>
		public event DlgCtpOrderUpdated evtCtpOrderUpdated;

		public event DlgToraOrderUpdated evtToraOrderUpdated;

		public event DlgToraOrderUpdated evtToraEroOrderUpdated;

		public event DlgQryToraOrderUpdated evtQryToraOrderUpdated;

		/// <summary>
		/// This event is fed by the cache's evtToraCQCOrderUpdated, so its name does not match the
		/// cache event's name. Subscribers must use the spelling shown here.
		/// </summary>
		public event DlgToraOrderUpdated EvtToraCQCOrderSUpdated;

		public event DlgCtpTradeUpdated evtCtpTradeUpdated;

		public event DlgToraTradeUpdated evtToraTradeUpdated;

		public event DlgQryToraTradeUpdated evtQryToraTradeUpdated;

		public event DlgToraTradeUpdated evtToraCQCTradeUpdated;

		/// <summary>
		/// Delivers two values, the request id and its RequestMap, passed on unchanged and in the
		/// same order the cache gives them.
		/// </summary>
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
		/// The option events use the standard EventHandler pattern. The sender handed to
		/// subscribers is the sender the cache passed, not this model.
		/// </summary>
		public event System.EventHandler<TradeUpdateEventArgs> OnOptionOrderUpdated;

		public event System.EventHandler<TradeUpdateEventArgs> OnOptionCQCOrderUpdated;

		public event System.EventHandler<TradeUpdateEventArgs> OnOptionTradeUpdated;

        public event System.EventHandler<TradeUpdateEventArgs> OnOptionCQCTradeUpdated;

		public event System.EventHandler<TradeUpdateEventArgs> OnOptionExerciseUpdated;

		public event System.EventHandler<TradeUpdateEventArgs> OnOptionLockUpdated;

		public event System.EventHandler<TradeUpdateEventArgs> OnOptionCombOrderUpdated;
		#endregion

		#region ctor
		/// <summary>
		/// Assigned once in the constructor and never reassigned. Dispose does not clear it, so the
		/// Get and Find methods still reach the cache after disposal.
		/// </summary>
		MvpTradeCache cache;
		public TradeUpdateModel () {
			// The as cast yields null if the factory returns something other than an
			// MvpTradeCache. The first subscription below would then throw NullReferenceException,
			// so construction fails before any handler is attached.
			this.cache = AppCacheFactory.GetCacheInstance(typeof(MvpTradeCache).Name) as MvpTradeCache;
			// Each += builds a delegate bound to this instance, so the cache keeps this model
			// reachable until Dispose removes it. Every line here has a matching -= in Dispose,
			// and any event added here needs one there as well.
			this.cache.evtCtpOrderUpdated += new DlgCtpOrderUpdated(this.Cache_evtCtpOrderUpdated);
			this.cache.evtToraOrderUpdated += new DlgToraOrderUpdated(this.Cache_evtToraOrderUpdated);
			this.cache.evtToraEroOrderUpdated += new DlgToraOrderUpdated(this.Cache_evtToraEroOrderUpdated);
			this.cache.evtQryToraOrderUpdated += new DlgQryToraOrderUpdated(this.Cache_evtQryToraOrderUpdated);
			// The cache's evtToraCQCOrderUpdated is wired to the handler that raises
			// EvtToraCQCOrderSUpdated, which is the only pairing here where the two event names
			// differ.
			this.cache.evtToraCQCOrderUpdated += new DlgToraOrderUpdated(this.Cache_evtToraCQCOrderSUpdated);
			this.cache.evtCtpTradeUpdated += new DlgCtpTradeUpdated(this.Cache_evtCtpTradeUpdated);
			this.cache.evtToraTradeUpdated += new DlgToraTradeUpdated(this.Cache_evtToraTradeUpdated);
			this.cache.evtQryToraTradeUpdated += new DlgQryToraTradeUpdated(this.Cache_evtQryToraTradeUpdated);
			this.cache.evtToraCQCTradeUpdated += new DlgToraTradeUpdated(this.Cache_evtToraCQCTradeUpdated);
			this.cache.evtRequestMapUpdate += new DlgRequestMapUpdated(this.Cache_evtRequestMapUpdate);
			this.cache.evtToraCondOrderUpdated += new DlgToraCondOrderUpdated(this.Cache_evtToraCondOrderUpdated);
			this.cache.evtCreditOrderUpdated += new DlgCreditOrderUpdated(this.Cache_evtCreditOrderUpdated);
			this.cache.evtCreditEroOrderUpdated += new DlgCreditOrderUpdated(this.Cache_evtCreditEroOrderUpdated);
			this.cache.evtCreditCQCOrderUpdated += new DlgCreditOrderUpdated(this.Cache_evtCreditCQCOrderUpdated);
			this.cache.evtCreditTradeUpdated += new DlgCreditTradeUpdated(this.Cache_evtCreditTradeUpdated);
			this.cache.evtCreditCQCTradeUpdated += new DlgCreditTradeUpdated(this.Cache_evtCreditCQCTradeUpdated);
			this.cache.evtCreditCondOrderUpdated += new DlgCreditCondOrderUpdated(this.Cache_evtCreditCondOrderUpdated);
			this.cache.evtCreditTransferUpdated += new DlgCreditTransferUpdated(this.Cache_evtCreditTransferUpdated);
			this.cache.evtCreditCQCTransferUpdated += new DlgCreditTransferUpdated(this.Cache_evtCreditCQCTransferUpdated);
			this.cache.evtCreditDebtExtendUpdated += new DlgCreditDebtExtendUpdated(this.Cache_evtCreditDebtExtendUpdated);
			this.cache.OnOptionOrderUpdated += new System.EventHandler<TradeUpdateEventArgs>(this.Cache_OnOptionOrderUpdated);
			this.cache.OnOptionCQCOrderUpdated += new System.EventHandler<TradeUpdateEventArgs>(this.Cache_OnOptionCQCOrderUpdated);
			this.cache.OnOptionTradeUpdated += new System.EventHandler<TradeUpdateEventArgs>(this.Cache_OnOptionTradeUpdated);
			this.cache.OnOptionCQCTradeUpdated += new System.EventHandler<TradeUpdateEventArgs>(this.Cache_OnOptionCQCTradeUpdated);
			this.cache.OnOptionExerciseUpdated += new System.EventHandler<TradeUpdateEventArgs>(this.Cache_OnOptionExerciseUpdated);
			this.cache.OnOptionLockUpdated += new System.EventHandler<TradeUpdateEventArgs>(this.Cache_OnOptionLockUpdated);
			this.cache.OnOptionCombOrderUpdated += new System.EventHandler<TradeUpdateEventArgs>(this.Cache_OnOptionCombOrderUpdated);
		}
		#endregion
		/// <summary>
		/// The ?.Invoke reads the event's delegate once, so a subscriber that leaves between the
		/// null test and the call cannot cause a call through null. An exception thrown by any
		/// subscriber propagates back into the cache's raising code.
		/// </summary>
		private void Cache_OnOptionCombOrderUpdated(object sender, TradeUpdateEventArgs e) {
			this.OnOptionCombOrderUpdated?.Invoke(sender, e);
		}

		private void Cache_OnOptionLockUpdated(object sender, TradeUpdateEventArgs e) {
			this.OnOptionLockUpdated?.Invoke(sender, e);
		}

		private void Cache_OnOptionExerciseUpdated(object sender, TradeUpdateEventArgs e) {
			this.OnOptionExerciseUpdated?.Invoke(sender, e);
		}
		
		private void Cache_OnOptionTradeUpdated(object sender, TradeUpdateEventArgs e) {
			this.OnOptionTradeUpdated?.Invoke(sender, e);
		}
		
		private void Cache_OnOptionCQCTradeUpdated(object sender, TradeUpdateEventArgs e) {
			this.OnOptionCQCTradeUpdated?.Invoke(sender, e);
		}
		
		private void Cache_OnOptionOrderUpdated(object sender, TradeUpdateEventArgs e) {
			this.OnOptionOrderUpdated?.Invoke(sender, e);
		}
		
		private void Cache_OnOptionCQCOrderUpdated(object sender, TradeUpdateEventArgs e) {
			this.OnOptionCQCOrderUpdated?.Invoke(sender, e);
		}

		private void Cache_evtCreditDebtExtendUpdated(Common.MetaData.AppCreditDebtExtendData data) {
			this.evtCreditDebtExtendUpdated?.Invoke(data);
		}

		private void Cache_evtCreditTransferUpdated(Common.MetaData.AppCreditTransferData data) {
			this.evtCreditTransferUpdated?.Invoke(data);
		}

		private void Cache_evtCreditCQCTransferUpdated(Common.MetaData.AppCreditTransferData data) {
			this.evtCreditCQCTransferUpdated?.Invoke(data);
		}

		private void Cache_evtCreditCondOrderUpdated(Common.MetaData.AppCreditCondOrderData data) {
			this.evtCreditCondOrderUpdated?.Invoke(data);
		}

		private void Cache_evtCreditTradeUpdated(Common.MetaData.AppCreditTradeData data) {
			this.evtCreditTradeUpdated?.Invoke(data);
		}

		private void Cache_evtCreditCQCTradeUpdated(Common.MetaData.AppCreditTradeData data) {
			this.evtCreditCQCTradeUpdated?.Invoke(data);
		}

		private void Cache_evtCreditOrderUpdated(Common.MetaData.AppCreditOrderData data) {
			this.evtCreditOrderUpdated?.Invoke(data);
		}

		private void Cache_evtCreditEroOrderUpdated(Common.MetaData.AppCreditOrderData data) {
			this.evtCreditEroOrderUpdated?.Invoke(data);
		}

		private void Cache_evtCreditCQCOrderUpdated(Common.MetaData.AppCreditOrderData data) {
			this.evtCreditCQCOrderUpdated?.Invoke(data);
		}

		private void Cache_evtToraCondOrderUpdated(Common.MetaData.AppToraCondOrderData data) {
			this.evtToraCondOrderUpdated?.Invoke(data);
		}

		/// <summary>
		/// Both arguments are handed through as received, so the request id given to subscribers is
		/// the cache's own id.
		/// </summary>
		private void Cache_evtRequestMapUpdate(int reqId,Common.structs.RequestMap data) {
			this.evtRequestMapUpdate?.Invoke(reqId, data);
		}

		private void Cache_evtToraTradeUpdated(Common.MetaData.AppCommonFillData data) {
			this.evtToraTradeUpdated?.Invoke(data);
		}

		/// <summary>
		/// The cache raises this with no arguments, so subscribers get only the signal and no data.
		/// </summary>
		private void Cache_evtQryToraTradeUpdated() {
			this.evtQryToraTradeUpdated?.Invoke();
		}

		private void Cache_evtToraCQCTradeUpdated(Common.MetaData.AppCommonFillData data) {
			this.evtToraCQCTradeUpdated?.Invoke(data);
		}

		private void Cache_evtCtpTradeUpdated(Common.MetaData.AppCommonFillData data) {
			this.evtCtpTradeUpdated?.Invoke(data);
		}

		// event handler
		private void Cache_evtCtpOrderUpdated(Common.MetaData.AppCtpOrderData data) {
			this.evtCtpOrderUpdated?.Invoke(data);
        }

		private void Cache_evtToraOrderUpdated(Common.MetaData.AppToraOrderData data) {
			this.evtToraOrderUpdated?.Invoke(data);
        }

		private void Cache_evtToraEroOrderUpdated(Common.MetaData.AppToraOrderData data) {
			this.evtToraEroOrderUpdated?.Invoke(data);
        }

		/// <summary>
		/// Like the trade query signal above, this carries no payload.
		/// </summary>
		private void Cache_evtQryToraOrderUpdated() {
			this.evtQryToraOrderUpdated?.Invoke();
        }

		private void Cache_evtToraCQCOrderSUpdated(Common.MetaData.AppToraOrderData data) {
			this.EvtToraCQCOrderSUpdated?.Invoke(data);
		}
		/// <summary>
		/// The cache assigns both out lists. isCurNode defaults to true, so a call without it
		/// passes true on.
		/// </summary>
		public void GetInitOrderData(out System.Collections.Generic.List<Common.MetaData.AppCtpOrderData> ctpOrders, out System.Collections.Generic.List<Common.MetaData.AppToraOrderData> toraOrders, bool isCurNode = true) {
			this.cache.GetInitOrderData(out ctpOrders, out toraOrders, isCurNode);
		}

		/// <summary>
		/// The second out list receives AppCreditOrderData, not Tora order data, whatever its
		/// parameter name suggests. Unlike GetInitOrderData, this method has no node flag.
		/// </summary>
		public void GetInitCreditOrderData(out System.Collections.Generic.List<Common.MetaData.AppCtpOrderData> ctpOrders, out System.Collections.Generic.List<Common.MetaData.AppCreditOrderData> toraOrders) {
			this.cache.GetInitCreditOrderData(out ctpOrders, out toraOrders);
		}

		/// <summary>
		/// The cache decides which trades isCurNode selects. This method only passes the flag,
		/// which defaults to true.
		/// </summary>
		public System.Collections.Generic.List<Common.MetaData.AppCommonFillData> GetInitTradeData(bool isCurNode = true){
			return this.cache.GetInitTradeData(isCurNode);
		}

		public System.Collections.Generic.List<Common.MetaData.AppCommonFillData> GetInitTradeDataByServerID(string serverID) {
			return this.cache.GetInitTradeDataByServerID(serverID);
		}
		/// <summary>
		/// The direction character is handed over unchanged, and the cache decides how it matches
		/// orders.
		/// </summary>
		public System.Collections.Generic.List<Common.MetaData.AppToraOrderData> GetToraOrdersByDirection(char pDirection) {
			return this.cache.GetToraOrdersByDirection(pDirection);
		}
		public System.Collections.Generic.List<Common.MetaData.AppToraOrderData> GetToraOrdersByPriceType(char pPriceType) {
			return this.cache.GetToraOrdersByPriceType(pPriceType);
		}
		public System.Collections.Generic.List<Common.MetaData.AppToraOrderData> GetToraOrdersByBinfo(string binfo) {
			return this.cache.GetToraOrdersByBinfo(binfo);
		}
		/// <summary>
		/// Overload resolution matters here. A call written as GetToraOrders() binds to the
		/// parameterless overload below, not to this one with its default. To reach this method, a
		/// caller must pass the bool explicitly, as in GetToraOrders(true).
		/// </summary>
		public System.Collections.Generic.List<Common.MetaData.AppToraOrderData> GetToraOrders(bool isCurNode = true) {
			return this.cache.GetToraOrders(isCurNode);
		}
		/// <summary>
		/// Chosen for every argument-free call, and it forwards to the cache's own parameterless
		/// overload.
		/// </summary>
		public System.Collections.Generic.List<Common.MetaData.AppToraOrderData> GetToraOrders() {
			return this.cache.GetToraOrders();
		}
		/// <summary>
		/// The cache's list is returned through a local, which adds no step beyond the plain
		/// forward the other getters use.
		/// </summary>
		public System.Collections.Generic.List<Common.MetaData.AppToraOrderData> GetToraOrdersByServerID(string serverID) {
			System.Collections.Generic.List<Common.MetaData.AppToraOrderData> lstOders = this.cache.GetToraOrdersByServerID(serverID);
			return lstOders;
		}
		public System.Collections.Generic.List<Common.MetaData.AppToraCondOrderData> GetToraCondOrders(bool isCurNode = true) {
			return this.cache.GetToraCondOrders(isCurNode);
		}
		/// <summary>
		/// Because of params, GetToraOrdersByPolicy() passes an empty array. A call with one char[]
		/// argument passes that array itself, not a copy.
		/// </summary>
		public System.Collections.Generic.List<Common.MetaData.AppToraOrderData> GetToraOrdersByPolicy(params char[] pPolicy) {
			return this.cache.GetToraOrdersByPolicy(pPolicy);
		}
		public System.Collections.Generic.List<Common.MetaData.AppCommonFillData> GetToraTrade() {
			return this.cache.GetToraTrade();
		}
		public System.Collections.Generic.List<Common.MetaData.AppToraOrderData> GetToraCQCOrders() {
			return this.cache.GetToraCQCOrders();
		}
		public System.Collections.Generic.List<Common.MetaData.AppCommonFillData> GetToraCQCTrade() {
			return this.cache.GetToraCQCTrade();
		}

		/// <summary>
		/// Takes the same params form as the Tora policy query. It returns CTP order records for
		/// the given policy characters.
		/// </summary>
		public System.Collections.Generic.List<Common.MetaData.AppCtpOrderData> GetCtpOrdersByPolicy(params char[] pPolicy) {
			return this.cache.GetCtpOrdersByPolicy(pPolicy);
		}

		/// <summary>
		/// Returns fill records, AppCommonFillData, the same type the Tora trade event carries.
		/// </summary>
		public System.Collections.Generic.List<Common.MetaData.AppCommonFillData> GetToraTradesByPolicy(params char[] pPolicy) {
			return this.cache.GetToraTradesByPolicy(pPolicy);
        }
        /// <summary>
        /// Uses the same isCurNode default of true as the Tora queries.
        /// </summary>
        public System.Collections.Generic.List<Common.MetaData.AppCreditOrderData> GetCreditOrders(bool isCurNode = true) {
			return this.cache.GetCreditOrders(isCurNode);
		}

		public System.Collections.Generic.List<Common.MetaData.AppCreditOrderData> GetCreditCQCOrders() {
			return this.cache.GetCreditCQCOrders();
		}

		public System.Collections.Generic.List<Common.MetaData.AppCreditTradeData> GetCreditTrades(bool isCurNode = true) {
			return this.cache.GetCreditTrades(isCurNode);
		}

		/// <summary>
		/// This overload filters by server and investor ids instead of the node flag. Both strings
		/// are forwarded in the order given.
		/// </summary>
		public System.Collections.Generic.List<Common.MetaData.AppCreditTradeData> GetCreditTrades(string serverId, string investorId) {
			return this.cache.GetCreditTrades(serverId,investorId);
		}

		public System.Collections.Generic.List<Common.MetaData.AppCreditTradeData> GetCreditCQCTrades() {
			return this.cache.GetCreditCQCTrades();
		}

		public System.Collections.Generic.List<Common.MetaData.AppCreditOrderData> GetCreditOrdersByDirection(char pDirection) {
			return this.cache.GetCreditOrdersByDirection(pDirection);
		}

		/// <summary>
		/// Returns credit conditional orders, again with isCurNode defaulting to true.
		/// </summary>
		public System.Collections.Generic.List<Common.MetaData.AppCreditCondOrderData> GetCreditCondOrders(bool isCurNode=true) {
			return this.cache.GetCreditCondOrders(isCurNode);
		}

		public System.Collections.Generic.List<Common.MetaData.AppCreditTradeData> GetCreditTradesByPolicy(params char[] pPolicy) {
			return this.cache.GetCreditTradesByPolicy(pPolicy);
		}

		public System.Collections.Generic.List<Common.MetaData.AppCreditOrderData> GetCreditOrdersByPolicy(params char[] pPolicy) {
			return this.cache.GetCreditOrdersByPolicy(pPolicy);
		}

		/// <summary>
		/// The GetIni credit queries take no filter arguments and return whatever set the cache
		/// builds.
		/// </summary>
		public System.Collections.Generic.List<Common.MetaData.AppCreditTransferData> GetIniCreditTransfer() {
			return this.cache.GetIniCreditTransfer();
		}

		public System.Collections.Generic.List<Common.MetaData.AppCreditTransferData> GetIniCreditCQCTransfer() {
			return this.cache.GetIniCreditCQCTransfer();
		}

		public System.Collections.Generic.List<Common.MetaData.AppCreditDebtExtendData> GetIniCreditDebtExtend() {
			return this.cache.GetIniCreditDebtExtend();
		}

        /// <summary>
        /// The option getters take no node flag or filter, unlike the Tora and credit getters
        /// above.
        /// </summary>
        public System.Collections.Generic.List<Common.MetaData.AppOptionOrderData> GetOptionOrders() {
            return this.cache.GetOptionOrders();
        }

        public System.Collections.Generic.List<Common.MetaData.AppOptionOrderData> GetOptionCQCOrders() {
            return this.cache.GetOptionCQCOrders();
        }

        public System.Collections.Generic.List<Common.MetaData.AppOptionTradeData> GetOptionTrades() {
            return this.cache.GetOptionTrades();
        }

        public System.Collections.Generic.List<Common.MetaData.AppOptionTradeData> GetOptionCQCTrades() {
            return this.cache.GetOptionCQCTrades();
        }

        public System.Collections.Generic.List<Common.MetaData.AppOptionExerciseData> GetOptionExercises() {
            return this.cache.GetOptionExercises();
        }

        public System.Collections.Generic.List<Common.MetaData.AppOptionLockData> GetOptionLocks() {
            return this.cache.GetOptionLocks();
        }

        public System.Collections.Generic.List<Common.MetaData.AppOptionCombOrderData> GetOptionCombOrders() {
            return this.cache.GetOptionCombOrders();
        }

        /// <summary>
        /// The result is typed as object because its concrete type depends on assetType. Callers
        /// must cast it to the record type that matches the asset type they passed.
        /// </summary>
        public object FindOrderByKey(string pKey,Common.AppAssetType assetType) {
			return this.cache.FindOrderByKey(pKey, assetType);
		}
		/// <summary>
		/// Forwards to the cache's FindOrderBySysCode, a different cache method from the one the
		/// two lookups below use.
		/// </summary>
		public object FindOrderBySysCode(string syscode, Common.AppAssetType assetType) {
			return this.cache.FindOrderBySysCode(syscode, assetType);
		}
		/// <summary>
		/// Forwards to the cache's FindOrderBySysID, the same target as FindOrderBySysID below. For
		/// equal arguments the two methods therefore give the same result.
		/// </summary>
		public object FindOrderBySysCodeNew(string syscode, Common.AppAssetType assetType) {
			return this.cache.FindOrderBySysID(syscode, assetType);
		}
		public object FindOrderBySysID(string syscode, Common.AppAssetType assetType) {
			return this.cache.FindOrderBySysID(syscode, assetType);
		}

		/// <summary>
		/// Removal works with freshly built delegates because delegate equality compares target and
		/// method, so each new delegate matches the one added in the constructor. Removing a
		/// handler that is not attached has no effect, so a second Dispose call changes nothing.
		/// Handlers that consumers attached to this model's own events stay in place.
		/// </summary>
		public void Dispose() {
			this.cache.evtCtpOrderUpdated -= new DlgCtpOrderUpdated(this.Cache_evtCtpOrderUpdated);
			this.cache.evtToraOrderUpdated -= new DlgToraOrderUpdated(this.Cache_evtToraOrderUpdated);
			this.cache.evtToraEroOrderUpdated -= new DlgToraOrderUpdated(this.Cache_evtToraEroOrderUpdated);
			this.cache.evtQryToraOrderUpdated -= new DlgQryToraOrderUpdated(this.Cache_evtQryToraOrderUpdated);
			this.cache.evtToraCQCOrderUpdated -= new DlgToraOrderUpdated(this.Cache_evtToraCQCOrderSUpdated);
			this.cache.evtCtpTradeUpdated -= new DlgCtpTradeUpdated (this.Cache_evtCtpTradeUpdated);
			this.cache.evtToraTradeUpdated -= new DlgToraTradeUpdated (this.Cache_evtToraTradeUpdated);
			this.cache.evtQryToraTradeUpdated -= new DlgQryToraTradeUpdated (this.Cache_evtQryToraTradeUpdated);
			this.cache.evtRequestMapUpdate -= new DlgRequestMapUpdated (this.Cache_evtRequestMapUpdate);
			this.cache.evtToraCondOrderUpdated -= new DlgToraCondOrderUpdated (this.Cache_evtToraCondOrderUpdated);
			this.cache.evtCreditOrderUpdated -= new DlgCreditOrderUpdated (this.Cache_evtCreditOrderUpdated);
			this.cache.evtCreditEroOrderUpdated -= new DlgCreditOrderUpdated (this.Cache_evtCreditEroOrderUpdated);
			this.cache.evtCreditCQCOrderUpdated -= new DlgCreditOrderUpdated (this.Cache_evtCreditCQCOrderUpdated);
			this.cache.evtCreditTradeUpdated -= new DlgCreditTradeUpdated (this.Cache_evtCreditTradeUpdated);
			this.cache.evtCreditCQCTradeUpdated -= new DlgCreditTradeUpdated (this.Cache_evtCreditCQCTradeUpdated);
			this.cache.evtCreditCondOrderUpdated -= new DlgCreditCondOrderUpdated (this.Cache_evtCreditCondOrderUpdated);
			this.cache.evtCreditTransferUpdated -= new DlgCreditTransferUpdated (this.Cache_evtCreditTransferUpdated);
			this.cache.evtCreditCQCTransferUpdated -= new DlgCreditTransferUpdated (this.Cache_evtCreditCQCTransferUpdated);
			this.cache.evtCreditDebtExtendUpdated -= new DlgCreditDebtExtendUpdated (this.Cache_evtCreditDebtExtendUpdated);
			this.cache.OnOptionOrderUpdated -= new System.EventHandler<TradeUpdateEventArgs> (this.Cache_OnOptionOrderUpdated);
			this.cache.OnOptionCQCOrderUpdated -= new System.EventHandler<TradeUpdateEventArgs> (this.Cache_OnOptionCQCOrderUpdated);
			this.cache.OnOptionTradeUpdated -= new System.EventHandler<TradeUpdateEventArgs> (this.Cache_OnOptionTradeUpdated);
			this.cache.OnOptionCQCTradeUpdated -= new System.EventHandler<TradeUpdateEventArgs> (this.Cache_OnOptionCQCTradeUpdated);
			this.cache.OnOptionExerciseUpdated -= new System.EventHandler<TradeUpdateEventArgs> (this.Cache_OnOptionExerciseUpdated);
			this.cache.OnOptionLockUpdated -= new System.EventHandler<TradeUpdateEventArgs> (this.Cache_OnOptionLockUpdated);

				

			// These two removals sit after the option removals, but the order of -= calls does not
			// matter. With them, every subscription made in the constructor has a matching removal
			// here.
			this.cache.evtToraCQCTradeUpdated -= new DlgToraTradeUpdated (this.Cache_evtToraCQCTradeUpdated);
			this.cache.OnOptionCombOrderUpdated -= new System.EventHandler<TradeUpdateEventArgs>(this.Cache_OnOptionCombOrderUpdated);
		}
	}
}
