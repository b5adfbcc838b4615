/*
 * Presenter that connects several cached trading-data models (orders and trades, positions,
 * assets, deposits, market data, instruments) to two views: one for stock, credit and futures
 * data, and one for options. The constructor creates each model and subscribes to its change
 * events. Each handler then either pushes the single changed record it received or re-reads the
 * whole list from the model, after filling in missing security names. The Common.Global CQC login
 * flags decide which cache each read uses, and for several streams whether a handler acts at all.
 * Public Qry/Req methods send requests through the shared AppProxyHandler, and replies come back
 * later as model events or through one-shot response handlers. Dispose removes every subscription
 * and disposes each model.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// Owns its models, so one presenter instance must be disposed to release them and detach from
    /// the shared proxy.
    /// </summary>
    public class CurrentDateTradePresenter:IDisposable
    {
        /// <summary>
        /// Source of order and trade events for stock, credit, futures and options; also read back
        /// when a handler reloads a full list.
        /// </summary>
        private Jallazo.Cache.Mvp.TradeUpdateModel tradeUpdateModel;
        /// <summary>
        /// Holds positions, order fund details, credit debts, repayments, broker securities and
        /// position quotas; all of its events are handled here.
        /// </summary>
        private Jallazo.Cache.Mvp.PositionModel positionModel;
        /// <summary>
        /// Instrument cache used only for looking up security names and credit broker securities;
        /// no events are subscribed on it.
        /// </summary>
        private Jallazo.Cache.Mvp.MvpInstrumentModel securityModel;
        /// <summary>
        /// Asset and real-time credit info cache for stock, credit, futures and options.
        /// </summary>
        private Jallazo.Cache.Mvp.XtraMyAssetModel assetModel;
        /// <summary>
        /// Fund-transfer (deposit) records for each account type, including the CQC variants.
        /// </summary>
        private Jallazo.Cache.Mvp.XtraDepositeModel depositeModel;
        /// <summary>
        /// Market data source whose events are forwarded to the view without any change.
        /// </summary>
        private Jallazo.Cache.Mvp.MarketUpdateModel marketModel;
        /// <summary>
        /// Receives all non-option updates; set once in the constructor. Some handlers use ?. and
        /// others call it directly, so it is expected to be non-null.
        /// </summary>
        private Common.Mvp.ICurrentDateTradeView<CurrentDateTradePresenter> targetView = null;
        /// <summary>
        /// Subscriptions are made right after each model is created. Dispose removes the same
        /// handlers with new delegate instances, which works because C# delegates compare equal
        /// when they have the same target and method.
        /// </summary>
        public CurrentDateTradePresenter(Common.Mvp.ICurrentDateTradeView<CurrentDateTradePresenter> view)
        {
            targetView = view;
            tradeUpdateModel = new Cache.Mvp.TradeUpdateModel();
            tradeUpdateModel.evtToraOrderUpdated += new Common.Mvp.DlgToraOrderUpdated(TradeUpdateModel_evtToraOrderUpdated);
            tradeUpdateModel.evtToraTradeUpdated += new Common.Mvp.DlgToraTradeUpdated(TradeUpdateModel_evtToraTradeUpdated);
            tradeUpdateModel.evtCreditOrderUpdated += new Common.Mvp.DlgCreditOrderUpdated(TradeUpdateModel_evtCreditOrderUpdated);
            tradeUpdateModel.evtCreditTradeUpdated += new Common.Mvp.DlgCreditTradeUpdated(TradeUpdateModel_evtCreditTradeUpdated);
            tradeUpdateModel.evtCtpOrderUpdated += new Common.Mvp.DlgCtpOrderUpdated(TradeUpdateModel_evtCtpOrderUpdated);
            tradeUpdateModel.evtCtpTradeUpdated += new Common.Mvp.DlgCtpTradeUpdated(TradeUpdateModel_evtCtpTradeUpdated);
            tradeUpdateModel.EvtToraCQCOrderSUpdated += new Common.Mvp.DlgToraOrderUpdated(TradeUpdateModel_EvtToraCQCOrderSUpdated);
            tradeUpdateModel.evtToraCQCTradeUpdated += new Common.Mvp.DlgToraTradeUpdated(TradeUpdateModel_evtToraCQCTradeUpdated);
            tradeUpdateModel.evtCreditCQCOrderUpdated += new Common.Mvp.DlgCreditOrderUpdated(TradeUpdateModel_evtCreditCQCOrderUpdated);
            tradeUpdateModel.evtCreditCQCTradeUpdated += new Common.Mvp.DlgCreditTradeUpdated(TradeUpdateModel_evtCreditCQCTradeUpdated);
            tradeUpdateModel.OnOptionOrderUpdated += TradeUpdateModel_OnOptionOrderUpdated;
            tradeUpdateModel.OnOptionCQCOrderUpdated += TradeUpdateModel_OnOptionCQCOrderUpdated;
            tradeUpdateModel.OnOptionTradeUpdated += TradeUpdateModel_OnOptionTradeUpdated;
            tradeUpdateModel.OnOptionCQCTradeUpdated += TradeUpdateModel_OnOptionCQCTradeUpdated;

            positionModel = new Cache.Mvp.PositionModel();
            positionModel.OnMvpToraPositionUpdated += new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpToraPositionUpdated);
            positionModel.OnMvpToraOrderFundDetailUpdate += new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpToraOrderFundDetailUpdate);
            positionModel.OnMvpCreditPositionUpdated += new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCreditPositionUpdated);
            positionModel.OnMvpCreditOrderFundDetailUpdate += new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCreditOrderFundDetailUpdate);
            positionModel.OnMvpCreditDebtUpdated += new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCreditDebtUpdated);
            positionModel.OnMvpCreditRepaymentDataUpdate += new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCreditRepaymentDataUpdate);
            positionModel.OnMvpCtpPositionUpdated += new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCtpPositionUpdated);
            positionModel.OnMvpCreditCQCDebtUpdated += new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCreditCQCDebtUpdated);
            positionModel.OnMvpToraCQCPositionUpdated += new Common.Mvp.DlgMvpCQCPositionUpdated(PositionModel_OnMvpToraCQCPositionUpdated);
            positionModel.OnMvpCQCCreditPositionUpdated += new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCQCCreditPositionUpdated);
            positionModel.OnOptionPositionUpdated += PositionModel_OnOptionPositionUpdated;
            positionModel.OnOptionCQCPositionUpdated += PositionModel_OnOptionCQCPositionUpdated;
            positionModel.OnMvpOptionOrderFundDetailUpdated += PositionModel_OnMvpOptionOrderFundDetailUpdated;
            positionModel.OnMvpCreditBrokerSecurityUpdated += new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCreditBrokerSecurityUpdated);
            positionModel.OnMvpCreditPositionQuotaUpdated += new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCreditPositionQuotaUpdated);

            // Created before any handler can run, because the UpdateSecurityName overloads read it
            // when a trade, order or position event arrives.
            securityModel = new Cache.Mvp.MvpInstrumentModel();

            assetModel = new Cache.Mvp.XtraMyAssetModel();
            assetModel.OnMvpToraAssetUpdated += new Common.Mvp.DlgMvpAssetUpdatedSingle(AssetModel_OnMvpToraAssetUpdated);
            assetModel.OnMvpToraCQCAssetUpdated += new Common.Mvp.DlgMvpAssetUpdated(AssetModel_OnMvpToraCQCAssetUpdated);
            assetModel.OnMvpCreditRealTimeInfoUpdated += new Common.Mvp.DlgMvpAssetUpdated(AssetModel_OnMvpCreditRealTimeInfoUpdated);
            assetModel.OnMvpCreditCQCRealTimeInfoUpdated += new Common.Mvp.DlgMvpCrtAssetUpdated(AssetModel_OnMvpCreditCQCRealTimeInfoUpdated);
            assetModel.OnMvpCreditCQCInfoUpdated += new Common.Mvp.DlgMvpAssetUpdated(AssetModel_OnMvpCreditCQCInfoUpdated);
            assetModel.OnMvpCtpAssetUpdated += new Common.Mvp.DlgMvpAssetUpdated(AssetModel_OnMvpCtpAssetUpdated);
            assetModel.OnOptionAssetUpdated += AssetModel_OnOptionAssetUpdated;
            assetModel.OnOptionCQCAssetUpdated += AssetModel_OnOptionCQCAssetUpdated;

            depositeModel = new Cache.Mvp.XtraDepositeModel();
            depositeModel.OnMvpToraDepositeUpdated += new Common.Mvp.DlgMvpDepositeUpdated(DepositeModel_OnMvpToraDepositeUpdated);
            depositeModel.OnMvpCreditDepositeUpdated += new Common.Mvp.DlgMvpDepositeUpdated(DepositeModel_OnMvpCreditDepositeUpdated);
            depositeModel.OnMvpCtpDepositeUpdated += new Common.Mvp.DlgMvpDepositeUpdated(DepositeModel_OnMvpCtpDepositeUpdated);
            depositeModel.OnOptionDepositeUpdated += DepositeModel_OnOptionDepositeUpdated;
            depositeModel.OnOptionCQCDepositeUpdated += DepositeModel_OnOptionCQCDepositeUpdated;
            depositeModel.OnMvpToraCQCDepositeUpdated += DepositeModel_OnMvpToraCQCDepositeUpdated;
            depositeModel.OnMvpCreditCQCDepositeUpdated += DepositeModel_OnMvpCreditCQCDepositeUpdated;
            marketModel = new Cache.Mvp.MarketUpdateModel();
            marketModel.OnToraMarketUpdated += new Common.Mvp.OnMarketDataUpdated(MarketModel_OnToraMarketUpdated);
            marketModel.OnCtpMarketUpdated += new Common.Mvp.OnMarketDataUpdated(MarketModel_OnCtpMarketUpdated);
            marketModel.OnOptionMarketUpdated += MarketModel_OnOptionMarketUpdated;

            // AppProxyHandler.Instance is shared beyond this presenter, and its event keeps a
            // reference to this object until Dispose removes the handler.
            Common.AppProxyHandler.Instance.RtnAppInstrument += Instance_RtnAppInstrument;
        }

      

        /// <summary>
        /// Re-reads the full quota list from the position model. The bUpdateToGui argument is
        /// ignored.
        /// </summary>
        private void PositionModel_OnMvpCreditPositionQuotaUpdated(bool bUpdateToGui = false)
        {
            var vSrc = positionModel.GetCreditPositionQuotas();
            targetView?.UpdateCreditPositionQuotas(vSrc);
        }

        /// <summary>
        /// Pushes the broker security list held by the position model.
        /// AsyncLoadCreditBrokerSecurity reads the same kind of data from the instrument model.
        /// </summary>
        private void PositionModel_OnMvpCreditBrokerSecurityUpdated(bool bUpdateToGui = false)
        {
            var vSrc = positionModel.GetCreditBrokerSecurity();
            targetView?.UpdateCreditBrokerSecurity(vSrc);
        }

        /// <summary>
        /// Reply handler for instrument queries sent by QryInstrumentMarginRate and
        /// QryInstrumentCommissionRate. It only forwards the rate payload that matches the workflow
        /// type.
        /// </summary>
        private void Instance_RtnAppInstrument(Common.RequestResponse.AppResponse rsp)
        {
            var vRsp = rsp as Common.RequestResponse.ManageInstrumentResponse;
            // Workflow types other than the two CTP rate replies fall through the switch and are
            // ignored.
            switch (vRsp.WorkingFlowType)
            {
                case Common.AppWorkingFlowType.e_CtpInstrumentMarginRate:
                    targetView.UpdateInstMarginRate(vRsp.ctpInstMarginRate);
                    break;
                case Common.AppWorkingFlowType.e_CtpInstrumentCommissionRate:
                    targetView.UpdateInstCommissionRate(vRsp.ctpInstCommissionRate);
                    break;
            }
        }

        /// <summary>
        /// Option view, null until Register is called. Every option handler and
        /// AsyncInitOptionTradeData dereference it without a check, so Register must run before
        /// option events arrive.
        /// </summary>
        private Common.Mvp.ICurOptionDateVw<CurrentDateTradePresenter> optionVw = null;
        /// <summary>
        /// Attaches the option view. A second call replaces the first view; it does not add
        /// another.
        /// </summary>
        public void Register(Common.Mvp.ICurOptionDateVw<CurrentDateTradePresenter> vw)
        {
            optionVw = vw;
        }
        /// <summary>
        /// Always reloads the full option order fund detail list, whichever login mode is active.
        /// </summary>
        private void PositionModel_OnMvpOptionOrderFundDetailUpdated(bool bUpdateToGui = false)
        {
            optionVw.UpdateOptionOrderFundDtls(positionModel.GetOptionOrderFundDtls());
        }

        /// <summary>
        /// Paired with DepositeModel_OnOptionCQCDepositeUpdated. In CQC option mode only the CQC
        /// event refreshes the view, and GetOptionDeposite picks the matching cache in both cases.
        /// </summary>
        private void DepositeModel_OnOptionDepositeUpdated()
        {
            if (Common.Global.CQCOptionLogind) return;
            optionVw.UpdateOptionFundSerials(GetOptionDeposite());
        }
        /// <summary>
        /// Runs whatever the login flag is, and reads through GetOptionDeposite, which chooses the
        /// CQC or normal cache from CQCOptionLogind.
        /// </summary>
        private void DepositeModel_OnOptionCQCDepositeUpdated()
        {
            optionVw.UpdateOptionFundSerials(GetOptionDeposite());
        }
        /// <summary>
        /// The same CQC gate as the deposit handler: non-CQC asset events are dropped while the CQC
        /// option login is active.
        /// </summary>
        private void AssetModel_OnOptionAssetUpdated()
        {
            if (Common.Global.CQCOptionLogind) return;
            optionVw.UpdateOptionAssets(GetOptionAsset());
        }

        private void AssetModel_OnOptionCQCAssetUpdated()
        {
            optionVw.UpdateOptionAssets(GetOptionAsset());
        }

        /// <summary>
        /// Non-CQC position events are ignored in CQC mode, so positions from two sources are never
        /// pushed to the view one after the other.
        /// </summary>
        private void PositionModel_OnOptionPositionUpdated(bool bUpdateToGui = false)
        {
            if (Common.Global.CQCOptionLogind) return;
            optionVw.UpdateOptionPositions(GetOptionPositions());
        }

        private void PositionModel_OnOptionCQCPositionUpdated(bool bUpdateToGui = false)
        {
            optionVw.UpdateOptionPositions(GetOptionPositions());
        }

        /// <summary>
        /// Non-CQC path: pushes only the single trade carried in the event args. The cast assumes
        /// updatedData holds an AppOptionTradeData.
        /// </summary>
        private void TradeUpdateModel_OnOptionTradeUpdated(object sender, Common.Mvp.TradeUpdateEventArgs e)
        {
            if (Common.Global.CQCOptionLogind) return;
            optionVw.UpdateOptionTrade((Common.MetaData.AppOptionTradeData)e.updatedData);
        }

        /// <summary>
        /// CQC path: the event args are ignored, and the whole trade list is reloaded and replaced
        /// in the view.
        /// </summary>
        private void TradeUpdateModel_OnOptionCQCTradeUpdated(object sender, Common.Mvp.TradeUpdateEventArgs e)
        {
            optionVw.UpdateOptionTrades(GetOptionTrades());
        }

        /// <summary>
        /// Single-order push, cast from updatedData. It is skipped when the CQC option login is
        /// active.
        /// </summary>
        private void TradeUpdateModel_OnOptionOrderUpdated(object sender, Common.Mvp.TradeUpdateEventArgs e)
        {
            if (Common.Global.CQCOptionLogind) return;
            optionVw.UpdateOptionOrder((Common.MetaData.AppOptionOrderData)e.updatedData);
        }

        /// <summary>
        /// Replaces the whole option order list in the view rather than merging a single record.
        /// </summary>
        private void TradeUpdateModel_OnOptionCQCOrderUpdated(object sender, Common.Mvp.TradeUpdateEventArgs e)
        {
            optionVw.UpdateOptionOrders(GetOptionOrders());
        }

        /// <summary>
        /// Ignores the event argument and re-sends every CQC credit trade with names filled in. A
        /// null list is still passed to the view.
        /// </summary>
        private void TradeUpdateModel_evtCreditCQCTradeUpdated(Common.MetaData.AppCreditTradeData data)
        {
            var vSrc = tradeUpdateModel.GetCreditCQCTrades();
            // The null check only guards the name fill; UpdateCreditTrades below is called even
            // when vSrc is null.
            if (vSrc != null)
            {
                vSrc.ForEach(x => UpdateSecurityName(x));
            }
            targetView.UpdateCreditTrades(vSrc);
        }

        /// <summary>
        /// Same full-reload pattern as the CQC credit trade handler, applied to orders.
        /// </summary>
        private void TradeUpdateModel_evtCreditCQCOrderUpdated(Common.MetaData.AppCreditOrderData data)
        {
            var vSrc = tradeUpdateModel.GetCreditCQCOrders();
            if (vSrc != null)
            {
                vSrc.ForEach(x => UpdateSecurityName(x));
            }
            targetView.UpdateCreditOrders(vSrc);
        }

        /// <summary>
        /// A null argument means a bulk change: reload all CQC stock trades. A non-null argument is
        /// one new trade, pushed as a one-item list.
        /// </summary>
        private void TradeUpdateModel_evtToraCQCTradeUpdated(Common.MetaData.AppCommonFillData data)
        {
            // In the bulk case the view is left untouched when the model returns null, unlike the
            // credit CQC handlers.
            if (data == null)
            {
                var vSrc = tradeUpdateModel.GetToraCQCTrade();
                if (vSrc != null)
                {
                    vSrc.ForEach(x => UpdateSecurityName(x));
                    targetView.UpdateStockTrades(vSrc);
                }
            }
            else
            {
                // Fills in the name on the event object itself before it reaches the view.
                UpdateSecurityName(data);
                targetView.UpdateStockTrades(new List<Common.MetaData.AppCommonFillData> { data });
            }
        }

        /// <summary>
        /// Mirrors the CQC trade handler: null means reload all CQC stock orders, and a record
        /// means push just that order.
        /// </summary>
        private void TradeUpdateModel_EvtToraCQCOrderSUpdated(Common.MetaData.AppToraOrderData data)
        {
            if (data == null)
            {
                var vSrc = tradeUpdateModel.GetToraCQCOrders();
                if (vSrc != null)
                {
                    vSrc.ForEach(x => UpdateSecurityName(x));
                    targetView.UpdateStockOrders(vSrc);
                }
            }
            else
            {
                UpdateSecurityName(data);
                targetView.UpdateStockOrders(new List<Common.MetaData.AppToraOrderData> { data });
            }
        }

        /// <summary>
        /// Shares UpdateCreditPosition with the non-CQC event. That method reads through
        /// LoadCreditPositions, which prefers CQC data whenever it is present.
        /// </summary>
        private void PositionModel_OnMvpCQCCreditPositionUpdated(bool bUpdateToGui = false)
        {
            UpdateCreditPosition();
        }

        /// <summary>
        /// The position record passed in is ignored; the whole stock position list is rebuilt
        /// through LoadPositions(false).
        /// </summary>
        private void PositionModel_OnMvpToraCQCPositionUpdated(Common.MetaData.AppCommonPositionData data)
        {
            UpdateStockPosition();
        }

        /// <summary>
        /// LoadCreditDebts prefers CQC debts when any exist, so the CQC and non-CQC debt events
        /// share one refresh path.
        /// </summary>
        private void PositionModel_OnMvpCreditCQCDebtUpdated(bool bUpdateToGui = false)
        {
            LoadCreditDebts();
        }



        private void AssetModel_OnMvpCreditCQCInfoUpdated()
        {
        }

        /// <summary>
        /// Futures trades are pushed without any security-name lookup, and a null argument is
        /// ignored.
        /// </summary>
        private void TradeUpdateModel_evtCtpTradeUpdated(Common.MetaData.AppCommonFillData data)
        {
            if (data != null)
            {
                targetView.UpdateCtpTrades(new List<Common.MetaData.AppCommonFillData> { data });
            }
        }

        /// <summary>
        /// Like the futures trade handler: a one-item push, with no name resolution.
        /// </summary>
        private void TradeUpdateModel_evtCtpOrderUpdated(Common.MetaData.AppCtpOrderData data)
        {
            if (data != null)
            {
                targetView.UpdateCtpOrders(new List<Common.MetaData.AppCtpOrderData> { data });
            }
        }

        /// <summary>
        /// A null asset from the model leaves the view's futures asset unchanged.
        /// </summary>
        private void AssetModel_OnMvpCtpAssetUpdated()
        {
            var vSrc = assetModel.GetCtpAsset();
            if (vSrc != null)
            {
                targetView?.UpdateCtpAsset(vSrc);
            }
        }

        private void PositionModel_OnMvpCtpPositionUpdated(bool bUpdateToGui = false)
        {
            UpdateCtpPosition();
        }

        /// <summary>
        /// Tora market ticks go to the stock market display as they are.
        /// </summary>
        private void MarketModel_OnToraMarketUpdated(Common.MetaData.AppMarketData data)
        {
            targetView.UpdateToraMarket(data);
        }

        /// <summary>
        /// Option market ticks are sent to UpdateToraMarket on the main view, not to the option
        /// view.
        /// </summary>
        private void MarketModel_OnOptionMarketUpdated(Common.MetaData.AppMarketData data)
        {
            targetView.UpdateToraMarket(data);
        }

        /// <summary>
        /// Futures market ticks use a separate view method.
        /// </summary>
        private void MarketModel_OnCtpMarketUpdated(Common.MetaData.AppMarketData data)
        {
            targetView.UpdateCtpMarket(data);
        }      

        /// <summary>
        /// Pushes the full repayment list only when the model returns a non-null list.
        /// </summary>
        private void PositionModel_OnMvpCreditRepaymentDataUpdate(bool bUpdateToGui = false)
        {
            var vSrc = positionModel.GetCreditRepaymentData();
            if (vSrc != null)
            {
                targetView.UpdateCreditRepayment(vSrc);
            }
        }

        /// <summary>
        /// Delegates to UpdateCreditRealTimeInfo, which chooses the CQC or normal source from the
        /// credit login flag.
        /// </summary>
        private void AssetModel_OnMvpCreditRealTimeInfoUpdated()
        {
            UpdateCreditRealTimeInfo();
        }
        /// <summary>
        /// The CQC event reports through upToGui whether the GUI should refresh; when it is false
        /// the change is not shown.
        /// </summary>
        private void AssetModel_OnMvpCreditCQCRealTimeInfoUpdated(bool upToGui)
        {
            if (upToGui) UpdateCreditRealTimeInfo();
        }

        /// <summary>
        /// Pushes credit asset info to the view. In CQC credit mode a debt query is sent first;
        /// otherwise the non-CQC real-time info list is pushed.
        /// </summary>
        public void UpdateCreditRealTimeInfo()
        {
            if (Common.Global.CQCCreditLogind)
            {
                // Sends an asynchronous debt request whose reply arrives later through the
                // position model; the CQC info pushed below does not wait for it.
                QueryCreditCQCDebt();
                var vSrcCQC = assetModel.GetCQCRealTimeCreditInfo();
                // A null CQC info returns early, so the view keeps its previous credit asset.
                if (vSrcCQC == null) return;
                targetView.UpdateCreditAsset(vSrcCQC);
            }
            else
            {
                // In this path the list goes to the view even if it is null.
                var vSrc = LoadCreditRealTimeInfoSrc();
                targetView.UpdateCreditAsset(vSrc);
            }
        }


        /// <summary>
        /// After the debts are refreshed, a repayment query is sent; its reply is handled by
        /// PositionModel_OnMvpCreditRepaymentDataUpdate.
        /// </summary>
        private void PositionModel_OnMvpCreditDebtUpdated(bool bUpdateToGui = false)
        {
            LoadCreditDebts();
            // Asks for all repayment records (IsQryAll), so each debt update leads to a full
            // repayment refresh.
            QryCreditRepayment();
        }

        /// <summary>
        /// Both credit deposit events go through UpdateCreditDeposite, and the login flag there
        /// decides which cache is read.
        /// </summary>
        private void DepositeModel_OnMvpCreditDepositeUpdated()
        {
            UpdateCreditDeposite();
        }

        private void DepositeModel_OnMvpCreditCQCDepositeUpdated()
        {
            UpdateCreditDeposite();
        }

        private void DepositeModel_OnMvpToraDepositeUpdated()
        {
            UpdateToraDeposite();
        }

        private void DepositeModel_OnMvpToraCQCDepositeUpdated()
        {
            UpdateToraDeposite();
        }

        /// <summary>
        /// Picks the CQC or normal stock deposit cache from CQCStockLogind. Both the CQC and
        /// non-CQC deposit events end up here.
        /// </summary>
        public void UpdateToraDeposite()
        {
            if (Common.Global.CQCStockLogind)
            {
                var vSrc = depositeModel.GetToraCQCDeposite();
                targetView?.UpdateStockDeposite(vSrc);
            }
            else
            {
                var vSrc = depositeModel.GetToraDeposite();
                targetView?.UpdateStockDeposite(vSrc);
            }
        }
        /// <summary>
        /// Credit equivalent of UpdateToraDeposite, switched on CQCCreditLogind.
        /// </summary>
        public void UpdateCreditDeposite()
        {
            if (Common.Global.CQCCreditLogind)
            {
                var vSrc = depositeModel.GetCreditCQCDeposite();
                targetView?.UpdateCreditDeposite(vSrc);
            }
            else
            {
                var vSrc = depositeModel.GetCreditDeposite();
                targetView?.UpdateCreditDeposite(vSrc);
            }
        }

        /// <summary>
        /// Futures deposits have no CQC variant. A null list returns early and leaves the view
        /// unchanged.
        /// </summary>
        private void DepositeModel_OnMvpCtpDepositeUpdated()
        {
            var vSrc = depositeModel.GetCtpDeposite();
            if (vSrc == null) return;
            targetView?.UpdateCtpDeposite(vSrc);
        }

        private void AssetModel_OnMvpToraAssetUpdated(Common.MetaData.AppAssetData data)
        {
            UpdateAsset();
        }

        private void AssetModel_OnMvpToraCQCAssetUpdated()
        {
            UpdateAsset();
        }

        /// <summary>
        /// Shared by the Tora and CQC asset events and by the stock initial load. Null results are
        /// not pushed.
        /// </summary>
        private void UpdateAsset()
        {
            var vSrc = LoadAllAsset();
            if (vSrc != null)
            {
                targetView?.UpdateToraAsset(vSrc);
            }
        }

        /// <summary>
        /// Returns stock assets from the CQC or normal cache, filtered to the configured stock
        /// nodes when there are any.
        /// </summary>
        public List<Common.MetaData.AppAssetData> LoadAllAsset()
        {
            List<Common.MetaData.AppAssetData> ret = null;
            if (Common.Global.CQCStockLogind)
                ret = assetModel.GetCQCAllToraAsset();
            else
                ret = assetModel.GetAllToraAsset();

            // With no stock nodes configured, every asset is returned unfiltered.
            if (Common.MtpNodeManger.Dft.StkNodes.Count > 0)
            {
                // Keeps assets whose ServerId matches a configured node id; for example, with
                // nodes 1 and 3, assets from servers 1 and 3 are kept and one from server 2 is
                // dropped.
                return ret.FindAll(x => Common.MtpNodeManger.Dft.StkNodes.Select(t => t.nodeId).Contains(x.ServerId));
            }
            else
                return ret;
        }

        /// <summary>
        /// In CQC credit mode this non-CQC event does nothing, and credit positions are refreshed
        /// by the CQC credit position event instead.
        /// </summary>
        private void PositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            if (Common.Global.CQCCreditLogind)
            {

            }
            else
            {
                UpdateCreditPosition();
            }
        }

        /// <summary>
        /// Non-CQC credit trades are dropped in CQC mode, because the CQC handler reloads the full
        /// list instead.
        /// </summary>
        private void TradeUpdateModel_evtCreditTradeUpdated(Common.MetaData.AppCreditTradeData data)
        {
            if (Common.Global.CQCCreditLogind)
            {
                return;
            }
            if (data != null)
            {
                UpdateSecurityName(data);
                targetView.UpdateCreditTrades(new List<Common.MetaData.AppCreditTradeData> { data });
            }
        }

        /// <summary>
        /// Credit trade overload: uses FindCreditSecurity, the credit instrument lookup, not
        /// FindSecurity.
        /// </summary>
        private void UpdateSecurityName(Common.MetaData.AppCreditTradeData data)
        {
            // A name equal to the code counts as unresolved, so a record that earlier fell back to
            // its code is looked up again on later updates, once the instrument cache has it.
            if (string.IsNullOrEmpty(data.SecurityName) || data.SecurityName == data.SecurityID)
            {
                // The lookup key joins the code and exchange with a dot; for example, code 123 on
                // exchange EX becomes "123.EX".
                var vSec = securityModel.FindCreditSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                if (vSec != null)
                {
                    data.SecurityName = vSec.SecurityName;
                }
                else
                {
                    // Falling back to the code means the view always gets a non-empty name, and
                    // the equality test above allows a retry later.
                    data.SecurityName = data.SecurityID;
                }
            }
        }

        /// <summary>
        /// Same CQC gate and single-record push as the credit trade handler, for orders.
        /// </summary>
        private void TradeUpdateModel_evtCreditOrderUpdated(Common.MetaData.AppCreditOrderData data)
        {
            if (Common.Global.CQCCreditLogind)
            {
                return;
            }
            if (data != null)
            {
                UpdateSecurityName(data);
                targetView.UpdateCreditOrders(new List<Common.MetaData.AppCreditOrderData> { data });
            }
        }

        /// <summary>
        /// Credit order overload, using the credit instrument lookup like the credit trade version.
        /// </summary>
        private void UpdateSecurityName(Common.MetaData.AppCreditOrderData data)
        {
            if (string.IsNullOrEmpty(data.SecurityName) || data.SecurityName == data.SecurityID)
            {
                var vSec = securityModel.FindCreditSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                if (vSec != null)
                {
                    data.SecurityName = vSec.SecurityName;
                }
                else
                {
                    data.SecurityName = data.SecurityID;
                }
            }
        }

        /// <summary>
        /// Full credit order fund detail refresh, skipped when the model returns null.
        /// </summary>
        private void PositionModel_OnMvpCreditOrderFundDetailUpdate(bool bUpdateToGui = false)
        {
            var vSrc = positionModel.GetCreditOrderFundDetail();
            if (vSrc != null)
            {
                targetView.UpdateCreditOrderFundDetail(vSrc);
            }
        }

        /// <summary>
        /// Stock counterpart of the credit fund detail handler. It is triggered by replies to
        /// QryStockOrderFundDetail.
        /// </summary>
        private void PositionModel_OnMvpToraOrderFundDetailUpdate(bool bUpdateToGui = false)
        {
            var vSrc = positionModel.GetToraOrderFundDetail();
            if (vSrc != null)
            {
                targetView.UpdateToraOrderFundDetail(vSrc);

            }
        }

        /// <summary>
        /// One-shot query: subscribes a handler, sends the request, and removes the handler once
        /// the matching reply arrives.
        /// </summary>
        private void QryStockCancleAction()
        {
            var wf = Common.AppWorkingFlowType.e_ToraQryOrderAction;
            // Declared as null first so the lambda can refer to itself and unsubscribe.
            Common.DlgHandleResponse handleResponse = null;
            handleResponse = (rsp) =>
            {
                var vRsp = (Common.RequestResponse.ManageQueryPositionResponse)rsp;
                // RspManageQueryPosition carries replies to every position-style query, so only
                // this workflow type is handled and others leave the handler attached.
                if (vRsp.WorkingFlowType == wf)
                {
                    targetView?.UpdateToraOrderAction(vRsp.ToraActionDataLst);
                    Common.AppProxyHandler.Instance.RspManageQueryPosition -= handleResponse;
                }
            };
            // Subscribed before the request is sent, so a reply raised while ManageQueryPosition
            // is still running is not missed.
            Common.AppProxyHandler.Instance.RspManageQueryPosition += handleResponse;
            Common.AppProxyHandler.Instance.ManageQueryPosition(new Common.RequestResponse.ManageQueryPositionRequest(wf));
        }

        /// <summary>
        /// Credit version of the one-shot order-action query. Its results go to
        /// UpdateCreditOrderAction.
        /// </summary>
        public void QryCreditOrderAction()
        {
            var wf = Common.AppWorkingFlowType.e_CreditQryOrderAction;
            Common.DlgHandleResponse handleResponse = null;
            handleResponse = (rsp) =>
            {
                var vRsp = (Common.RequestResponse.ManageQueryPositionResponse)rsp;
                if (vRsp.WorkingFlowType == wf)
                {
                    targetView?.UpdateCreditOrderAction(vRsp.ToraActionDataLst);
                    Common.AppProxyHandler.Instance.RspManageQueryPosition -= handleResponse;
                }
            };
            Common.AppProxyHandler.Instance.RspManageQueryPosition += handleResponse;
            Common.AppProxyHandler.Instance.ManageQueryPosition(new Common.RequestResponse.ManageQueryPositionRequest(wf));
        }

        /// <summary>
        /// Mirrors the credit position handler: in CQC stock mode stock positions come only from
        /// the CQC position event.
        /// </summary>
        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            if (Common.Global.CQCStockLogind)
            {

            }
            else
            {
                UpdateStockPosition();
            }
        }

        /// <summary>
        /// Non-CQC stock trades are dropped in CQC stock mode.
        /// </summary>
        private void TradeUpdateModel_evtToraTradeUpdated(Common.MetaData.AppCommonFillData data)
        {
            if (Common.Global.CQCStockLogind)
            {
                return;
            }
            if (data != null)
            {
                UpdateSecurityName(data);
                targetView.UpdateStockTrades(new List<Common.MetaData.AppCommonFillData> { data });
            }
        }

        /// <summary>
        /// Overload for fill records; the property names use "Id" casing, unlike the order types,
        /// and the lookup uses the non-credit FindSecurity.
        /// </summary>
        private void UpdateSecurityName(Common.MetaData.AppCommonFillData data)
        {
            if (string.IsNullOrEmpty(data.SecurityName) || data.SecurityName == data.SecurityId)
            {
                var vSec = securityModel.FindSecurity(data.SecurityId + "." + data.ExchangeIdStr);
                if (vSec != null)
                {
                    data.SecurityName = vSec.SecurityName;
                }
                else
                {
                    data.SecurityName = data.SecurityId;
                }
            }
        }

        /// <summary>
        /// Single-order push for non-CQC stock mode, after the name is filled in.
        /// </summary>
        private void TradeUpdateModel_evtToraOrderUpdated(Common.MetaData.AppToraOrderData data)
        {
            if (Common.Global.CQCStockLogind) return;
            if (data != null)
            {
                UpdateSecurityName(data);
                targetView.UpdateStockOrders(new List<Common.MetaData.AppToraOrderData> { data });
            }
        }

        /// <summary>
        /// Public because AsyncInitStockTradeData and other callers fill order names through it; it
        /// changes the passed record in place.
        /// </summary>
        public void UpdateSecurityName(Common.MetaData.AppToraOrderData data)
        {
            if (string.IsNullOrEmpty(data.SecurityName) || data.SecurityName == data.SecurityID)
            {
                var vSec = securityModel.FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                if (vSec != null)
                {
                    data.SecurityName = vSec.SecurityName;
                }
                else
                {
                    data.SecurityName = data.SecurityID;
                }
            }
        }

        /// <summary>
        /// In CQC stock mode returns the CQC order cache as it is, which may be null. Otherwise
        /// returns the stock half of the initial order data.
        /// </summary>
        public List<Common.MetaData.AppToraOrderData> LoadStockOrders()
        {
            if (Common.Global.CQCStockLogind)
            {
                var vDataCQC = tradeUpdateModel.GetToraCQCOrders();
                return vDataCQC;
            }
            List<Common.MetaData.AppCtpOrderData> ctpOrdLst;
            List<Common.MetaData.AppToraOrderData> stkOrdLst;
            // GetInitOrderData fills both futures and stock lists, and the futures list is thrown
            // away here.
            tradeUpdateModel.GetInitOrderData(out ctpOrdLst, out stkOrdLst);
            return stkOrdLst;
        }

        public List<Common.MetaData.AppToraOrderFundDetailData> LoadStockOrderFundDetails()
        {
            var vSrc = positionModel.GetToraOrderFundDetail();
            return vSrc;
        }
        public List<Common.MetaData.AppCreditOrderFundDetailData> LoadCreditOrderFundDetails()
        {
            var vSrc = positionModel.GetCreditOrderFundDetail();
            return vSrc;
        }

        /// <summary>
        /// Switches on CQCCreditLogind and, unlike LoadCreditTrades, does not fall back when the
        /// CQC list is empty.
        /// </summary>
        public List<Common.MetaData.AppCreditOrderData> LoadCreditOrders()
        {
            if (Common.Global.CQCCreditLogind)
            {
                var vDataCQC = tradeUpdateModel.GetCreditCQCOrders();
                return vDataCQC;
            }
            else
                return tradeUpdateModel.GetCreditOrders();

        }

        /// <summary>
        /// Passes true as the third argument, unlike LoadStockOrders, and keeps only the futures
        /// list.
        /// </summary>
        public List<Common.MetaData.AppCtpOrderData> LoadCtpOrders()
        {
            List<Common.MetaData.AppCtpOrderData> ctpOrdLst;
            List<Common.MetaData.AppToraOrderData> stkOrdLst;
            tradeUpdateModel.GetInitOrderData(out ctpOrdLst, out stkOrdLst, true);
            return ctpOrdLst;
        }

        /// <summary>
        /// 期货和股票
        /// </summary>
        /// <returns></returns>
        public List<Common.MetaData.AppCommonFillData> LoadTrades(bool isCtp)
        {
            // A CQC stock trade list is used only when it is non-empty; an empty or null one falls
            // back to the initial trade data below.
            if (Common.Global.CQCStockLogind && !isCtp)
            {
                var vDataCQC = tradeUpdateModel.GetToraCQCTrade();
                if (vDataCQC != null && vDataCQC.Count > 0)
                {
                    return vDataCQC;
                }
            }
            // The initial trade data mixes futures and stock fills, and the filter below splits
            // them by AssetClassName.
            var src = tradeUpdateModel.GetInitTradeData();
            if (src == null) return src;
            if (isCtp)
            {
                // The class-name literal matched depends on isCtp; rows with any other class name
                // are left out of both results.
                return src.Where(x => x.AssetClassName == "期货").ToList();
            }
            else
            {
                return src.Where(x => x.AssetClassName == "股票").ToList();
            }
        }

        /// <summary>
        /// Prefers non-empty CQC credit trades in CQC mode; otherwise returns the normal credit
        /// trade cache.
        /// </summary>
        public List<Common.MetaData.AppCreditTradeData> LoadCreditTrades()
        {
            if (Common.Global.CQCCreditLogind)
            {
                var vDataCQC = tradeUpdateModel.GetCreditCQCTrades();
                if (vDataCQC != null && vDataCQC.Count > 0)
                {
                    return vDataCQC;
                }
            }
            return tradeUpdateModel.GetCreditTrades();
        }
        /// <summary>
        /// Futures positions come straight from the model. Stock positions depend on the CQC stock
        /// login flag.
        /// </summary>
        public List<Common.MetaData.AppCommonPositionData> LoadPositions(bool isCtp)
        {
            if (isCtp)
            {
                return positionModel.GetCtpPositions();
            }
            else
            {
                if (Common.Global.CQCStockLogind)
                {
                    var vDataCQC = positionModel.GetStockAllCQCPositions();
                    // In CQC mode this method never returns null: an empty or missing CQC list
                    // becomes a new empty list, so the view is cleared rather than skipped.
                    if (vDataCQC != null && vDataCQC.Count > 0)
                    {
                        return vDataCQC;
                    }
                    else
                        return new List<Common.MetaData.AppCommonPositionData>();

                }
                else
                {
                    return positionModel.GetToraPositions();
                }

            }
        }
        /// <summary>
        /// Unlike LoadPositions, this checks no login flag: any non-empty CQC credit position list
        /// wins over the normal cache.
        /// </summary>
        public List<Common.MetaData.AppCreditPositionData> LoadCreditPositions()
        {
            var vSrc = positionModel.GetCQCCreditPositions();
            if (vSrc != null && vSrc.Count > 0)
            {
                return vSrc;
            }
            else
                return positionModel.GetCreditPositions();
        }
        /// <summary>
        /// Always reads the non-CQC stock deposit cache, whatever CQCStockLogind is;
        /// UpdateToraDeposite is the mode-aware path.
        /// </summary>
        public List<Common.MetaData.AppDepositeData> LoadDeposite(bool isCtp)
        {
            if (isCtp)
                return depositeModel.GetCtpDeposite();
            else
                return depositeModel.GetToraDeposite();
        }
        public List<Common.MetaData.AppDepositeData> LoadCreditDeposite()
        {
            return depositeModel.GetCreditDeposite();
        }

        /// <summary>
        /// Picks CQC debts whenever there are any, fills in names, and pushes the result, which may
        /// be null.
        /// </summary>
        public void LoadCreditDebts()
        {
            List<Common.MetaData.AppCreditCreditDebtData> srcData = null;
            var vSrcCQC = positionModel.GetCreditCQCDebts();
            if (vSrcCQC != null && vSrcCQC.Count > 0)
            {
                srcData = vSrcCQC;
            }
            else
            {
                srcData = positionModel.GetCreditDebts();
            }

            // The ?. skips the name fill on null, and the view still receives the null list.
            srcData?.ForEach(x => UpdateSecurityName(x));
            targetView?.UpdateCreditDebts(srcData);
        }

        /// <summary>
        /// Returning version that follows CQCCreditLogind strictly and does no name resolution.
        /// </summary>
        public List<Common.MetaData.AppCreditCreditDebtData> GetCreditDebts()
        {
            if (Common.Global.CQCCreditLogind)
            {
                return positionModel.GetCreditCQCDebts();
            }
            else
                return positionModel.GetCreditDebts();
        }

        public List<Common.MetaData.AppCreditRepaymentData> GetCreditRepayments()
        {
            if (Common.Global.CQCCreditLogind)
            {
                return positionModel.GetCreditRepaymentData();
            }
            else
                return positionModel.GetCreditRepaymentData();
        }

        /// <summary>
        /// Returns the futures asset from the cache directly, with no null handling.
        /// </summary>
        public Common.MetaData.AppAssetData GetCtpAssets()
        {
            return assetModel.GetCtpAsset();
        }

        /// <summary>
        /// Debt overload: it uses FindSecurity, not FindCreditSecurity, even though it is credit
        /// data.
        /// </summary>
        private void UpdateSecurityName(Common.MetaData.AppCreditCreditDebtData data)
        {
            if (string.IsNullOrEmpty(data.SecurityName) || data.SecurityName == data.SecurityID)
            {
                var vSec = securityModel.FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                if (vSec != null)
                {
                    data.SecurityName = vSec.SecurityName;
                }
                else
                {
                    data.SecurityName = data.SecurityID;
                }
            }
        }

        /// <summary>
        /// Always the non-CQC stock assets, without the node filter that LoadAllAsset applies.
        /// </summary>
        public List<Common.MetaData.AppAssetData> LoadToraAllAsset()
        {
            var vSrc = assetModel.GetAllToraAsset();
            return vSrc;
        }

        /// <summary>
        /// Asks the asset model with argument true and returns only the first entry, or null when
        /// the list is null or empty.
        /// </summary>
        public Common.MetaData.AppCreditRealTimeCreditInfoData LoadCreditRealTimeInfo()
        {
            var vSrc = assetModel.GetCreditRealTimeInfo(true);
            Common.MetaData.AppCreditRealTimeCreditInfoData vRet = null;
            if (vSrc != null && vSrc.Count > 0)
            {
                vRet = vSrc[0];
            }
            return vRet;
        }
        /// <summary>
        /// Returns the whole list from the asset model's default overload. UpdateCreditRealTimeInfo
        /// uses this list in non-CQC mode.
        /// </summary>
        public List<Common.MetaData.AppCreditRealTimeCreditInfoData> LoadCreditRealTimeInfoSrc()
        {
            var vSrc = assetModel.GetCreditRealTimeInfo(); ;
            return vSrc;
        }
        /// <summary>
        /// Async void: the caller cannot await it or catch its exceptions, and the view methods run
        /// on a thread-pool thread.
        /// </summary>
        public async void AsyncInitOptionTradeData()
        {         
            // Each getter picks its CQC or normal cache from CQCOptionLogind at the time it runs.
            await Task.Run(() =>
            {
                optionVw.UpdateOptionOrders(GetOptionOrders());
                optionVw.UpdateOptionTrades(GetOptionTrades());
                optionVw.UpdateOptionAssets(GetOptionAsset());
                optionVw.UpdateOptionPositions(GetOptionPositions());
                optionVw.UpdateOptionFundSerials(GetOptionDeposite());
            });
        }

        /// <summary>
        /// Chooses the CQC or normal option order cache from CQCOptionLogind, with no fallback
        /// between them.
        /// </summary>
        public List<Common.MetaData.AppOptionOrderData> GetOptionOrders()
        {
            if (Common.Global.CQCOptionLogind)
                return tradeUpdateModel.GetOptionCQCOrders();
            else
                return tradeUpdateModel.GetOptionOrders();

        }
        public List<Common.MetaData.AppOptionTradeData> GetOptionTrades()
        {
            if (Common.Global.CQCOptionLogind)
                return tradeUpdateModel.GetOptionCQCTrades();
            else
                return tradeUpdateModel.GetOptionTrades();


        }
        public List<Common.MetaData.AppOptionPositionData> GetOptionPositions()
        {
            if (Common.Global.CQCOptionLogind)
                return positionModel.GetOptionCQCPositions();
            else
                return positionModel.GetOptionPositions();
        }
        public List<Common.MetaData.AppOptionDepositeData> GetOptionDeposite()
        {
            if (Common.Global.CQCOptionLogind)
                return depositeModel.GetOptionCQCDeposite();
            else
                return depositeModel.GetOptionDeposite();

        }
        public List<Common.MetaData.AppOptionTradingAccountData> GetOptionAsset()
        {
            if (Common.Global.CQCOptionLogind)
                return assetModel.GetCQCOptionAsset();
            else
                return assetModel.GetOptionAsset();
        }
        public List<Common.MetaData.AppOptionOrderFundDetailData> GetOptionOrderFundDtls()
        {
            return positionModel.GetOptionOrderFundDtls();
        }


        /// <summary>
        /// Initial stock load on a background thread: orders, then trades, each with names filled,
        /// then assets, positions and deposits.
        /// </summary>
        public async void AsyncInitStockTradeData()
        {
            await Task.Run(() =>
            {
                // LoadStockOrders applies the CQC switch, so the names filled here are on
                // whichever cache is active.
                var vOrders = LoadStockOrders();
                if (vOrders != null)
                {
                    foreach (var vOrd in vOrders)
                    {
                        UpdateSecurityName(vOrd);
                    }
                    targetView.UpdateStockOrders(vOrders);
                }

                var vTrades = LoadTrades(false);
                if (vTrades != null)
                {
                    foreach (var vTrd in vTrades)
                    {
                        UpdateSecurityName(vTrd);
                    }
                    targetView.UpdateStockTrades(vTrades);
                }

                // These three share their code with the live event handlers, so the initial load
                // and later updates send the same form of data to the view.
                UpdateAsset();
                UpdateStockPosition();
                UpdateToraDeposite();
            });
        }

        /// <summary>
        /// Reads broker securities from the instrument model off the calling thread. The position
        /// model event path reads them from the position model.
        /// </summary>
        public async void AsyncLoadCreditBrokerSecurity()
        {
            await Task.Run(() =>
            {
                var vSrc = securityModel.GetCreditBrokerSecurities();
                targetView?.UpdateCreditBrokerSecurity(vSrc);
            });
        }
        /// <summary>
        /// Background push of the position-model quota cache as it is now; it does not send a new
        /// query.
        /// </summary>
        public async void AsyncLoadCreditPostQuota()
        {
            await Task.Run(() =>
            {
                var vSrc = positionModel.GetCreditPositionQuotas();
                targetView?.UpdateCreditPositionQuotas(vSrc);
            });
        }

        public List<Common.MetaData.AppCreditBrokerCreditSecurity> GetCreditBrokerSecurity()
        {
            return securityModel.GetCreditBrokerSecurities();
        }

        public List<Common.MetaData.AppCreditPositionQuotaData> GetCreditPostQuota()
        {
            return positionModel.GetCreditPositionQuotas();
        }

        /// <summary>
        /// Builds the stock position list through LoadPositions(false) and fills names in place
        /// before pushing it.
        /// </summary>
        private void UpdateStockPosition()
        {
            var vSrc = LoadPositions(false);
            if (vSrc != null)
            {
                foreach (var pos in vSrc)
                {
                    // Same resolve-or-fall-back rule as the UpdateSecurityName overloads, written
                    // inline for position records.
                    if (string.IsNullOrEmpty(pos.SecurityName) || pos.SecurityName == pos.SecurityID)
                    {
                        var vSec = securityModel.FindSecurity(pos.SecurityID + "." + pos.ExchangeIdStr);
                        if (vSec != null)
                        {
                            pos.SecurityName = vSec.SecurityName;
                        }
                        else
                        {
                            pos.SecurityName = pos.SecurityID;
                        }
                    }
                }
                targetView.UpdateStockPositions(vSrc);
            }
        }

        /// <summary>
        /// Credit positions use FindCreditSecurity and the ExchangeIDStr property, unlike the stock
        /// position path.
        /// </summary>
        private void UpdateCreditPosition()
        {
            var vSrc = LoadCreditPositions();
            if (vSrc != null)
            {
                foreach (var pos in vSrc)
                {
                    if (string.IsNullOrEmpty(pos.SecurityName) || pos.SecurityName == pos.SecurityID)
                    {
                        var vSec = securityModel.FindCreditSecurity(pos.SecurityID + "." + pos.ExchangeIDStr);
                        if (vSec != null)
                        {
                            pos.SecurityName = vSec.SecurityName;
                        }
                        else
                        {
                            pos.SecurityName = pos.SecurityID;
                        }
                    }
                }
                targetView.UpdateCreditPositions(vSrc);
            }
        }

        /// <summary>
        /// Futures positions are pushed without name resolution.
        /// </summary>
        private void UpdateCtpPosition()
        {
            var vSrc = LoadPositions(true);
            if (vSrc != null)
            {
                targetView.UpdateCtpPositions(vSrc);

            }
        }

        /// <summary>
        /// Sends the request and returns; results arrive through
        /// PositionModel_OnMvpOptionOrderFundDetailUpdated.
        /// </summary>
        public void QryOptionOrderFundDetail()
        {
            Common.RequestResponse.ManageQueryPositionRequest req = new Common.RequestResponse.ManageQueryPositionRequest(Common.AppWorkingFlowType.e_OptionOrderFundDetail);
            Common.AppProxyHandler.Instance.ManageQueryPosition(req);
        }

        /// <summary>
        /// Two independent requests: a full order fund detail query, then the one-shot order-action
        /// query, whose reply goes to UpdateToraOrderAction.
        /// </summary>
        public void QryStockOrderFundDetail()
        {
            Common.RequestResponse.ManageQueryPositionRequest req1 = new Common.RequestResponse.ManageQueryPositionRequest(Common.AppWorkingFlowType.e_ToraOrderFundDetailRequest);
            req1.IsQryAll = true;
            Common.AppProxyHandler.Instance.ManageQueryPosition(req1);
            QryStockCancleAction();
        }

        /// <summary>
        /// Credit version: full fund detail query followed by the credit order-action query.
        /// </summary>
        public void QryCreditOrderFundDetail()
        {
            Common.RequestResponse.ManageQueryPositionRequest req2 = new Common.RequestResponse.ManageQueryPositionRequest(Common.AppWorkingFlowType.e_CreditOrderFundDetailRequest);
            req2.IsQryAll = true;
            Common.AppProxyHandler.Instance.ManageQueryPosition(req2);
            QryCreditOrderAction();
        }

        /// <summary>
        /// Sends an empty Tora filter with IsQryAll, so every transfer record is requested. Replies
        /// come back as deposit model events.
        /// </summary>
        public void ToraReqQryFundTransferDetail()
        {
            var req2 = new TSTP_TraderAPI.CTORATstpQryFundTransferDetailField();
            var req = new Common.RequestResponse.ManageDeposite40Request(Common.AppWorkingFlowType.e_ToraQryFundTransferDetail);
            req.ToraQryFundTransferDetailField = req2;
            req.IsQryAll = true;
            Common.AppProxyHandler.Instance.ManageDeposite(req);
        }
        /// <summary>
        /// The CQC variant carries only the workflow type, with no filter field and no IsQryAll.
        /// </summary>
        public void ToraCQCReqQryFundTransferDetail()
        {
            var req = new Common.RequestResponse.ManageDeposite40Request(Common.AppWorkingFlowType.e_ToraCQCQryFundTransferDetail);
            Common.AppProxyHandler.Instance.ManageDeposite(req);
        }
        /// <summary>
        /// Credit counterpart of ToraReqQryFundTransferDetail, with an empty credit filter and
        /// IsQryAll set.
        /// </summary>
        public void CreditReqQryFundTransferDetail()
        {
            var req2 = new TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField();
            var req = new Common.RequestResponse.ManageDeposite40Request(Common.AppWorkingFlowType.e_CreditQryFundTransferDetail);
            req.CreditQryFundTransferDetailField = req2;
            req.IsQryAll = true;
            Common.AppProxyHandler.Instance.ManageDeposite(req);
        }
        public void CreditCQCReqQryFundTransferDetail()
        {
            var req = new Common.RequestResponse.ManageDeposite40Request(Common.AppWorkingFlowType.e_CreditCQCQryFundTransferDetail);
            Common.AppProxyHandler.Instance.ManageDeposite(req);
        }

        /// <summary>
        /// Attaches an empty CTP transfer serial filter but does not set IsQryAll.
        /// </summary>
        public void CtpReqQryTransferSerial()
        {
            var req2 = new FTDC_TraderApi.CThostFtdcQryTransferSerialField();
            var req = new Common.RequestResponse.ManageDeposite40Request(Common.AppWorkingFlowType.e_CtpQryTransferSerial);
            req.CtpQryTransferSerialField = req2;
            Common.AppProxyHandler.Instance.ManageDeposite(req);
        }

        /// <summary>
        /// Option fund serial query with only the workflow type. The reply arrives as an option
        /// deposit event.
        /// </summary>
        public void OptionReqQryFundSerial()
        {
            Common.RequestResponse.ManageDeposite40Request req = new Common.RequestResponse.ManageDeposite40Request(Common.AppWorkingFlowType.e_OptionQryFundSerial);
            Common.AppProxyHandler.Instance.ManageDeposite(req);
        }
        public void OptionCQCReqQryFundSerial()
        {
            Common.RequestResponse.ManageDeposite40Request req = new Common.RequestResponse.ManageDeposite40Request(Common.AppWorkingFlowType.e_OptionCQCQryFundSerial);
            Common.AppProxyHandler.Instance.ManageDeposite(req);
        }



        /// <summary>
        /// Sends a stock position transfer query; no reply handling is set up here.
        /// </summary>
        public void QryToraPositionTransferDetail()
        {
            Common.RequestResponse.ManageQueryPositionRequest req = new Common.RequestResponse.ManageQueryPositionRequest(Common.AppWorkingFlowType.e_ToraPositionTransferQuery);
            Common.AppProxyHandler.Instance.ManageQueryPosition(req);
        }

        /// <summary>
        /// Also sent automatically after every non-CQC credit debt update.
        /// </summary>
        public void QryCreditRepayment()
        {
            Common.RequestResponse.ManageQueryPositionRequest req = new Common.RequestResponse.ManageQueryPositionRequest(Common.AppWorkingFlowType.e_CreditRepaymentDebtSecurityStock);
            req.IsQryAll = true;
            Common.AppProxyHandler.Instance.ManageQueryPosition(req);
        }


        /// <summary>
        /// The CQC order and trade queries go through ManageOrder, not ManageQueryPosition. Replies
        /// arrive through the CQC handlers above.
        /// </summary>
        public void QryToraCQCOrders()
        {
            Common.RequestResponse.ManageOrderRequest req = new Common.RequestResponse.ManageOrderRequest(Common.AppWorkingFlowType.e_ToraCQCTradeOrders);
            Common.AppProxyHandler.Instance.ManageOrder(req);
        }

        public void QryToraCQCTrades()
        {
            Common.RequestResponse.ManageOrderRequest req = new Common.RequestResponse.ManageOrderRequest(Common.AppWorkingFlowType.e_ToraCQCTrade);
            Common.AppProxyHandler.Instance.ManageOrder(req);
        }

        public void QryCreditCQCOrders()
        {
            Common.RequestResponse.ManageOrderRequest req = new Common.RequestResponse.ManageOrderRequest(Common.AppWorkingFlowType.e_CreditCQCTradeOrders);
            Common.AppProxyHandler.Instance.ManageOrder(req);
        }

        public void QryCreditCQCTrades()
        {
            Common.RequestResponse.ManageOrderRequest req = new Common.RequestResponse.ManageOrderRequest(Common.AppWorkingFlowType.e_CreditCQCTrade);
            Common.AppProxyHandler.Instance.ManageOrder(req);
        }


        /// <summary>
        /// Sent by UpdateCreditRealTimeInfo in CQC credit mode; the reply raises the CQC debt
        /// event, which leads to LoadCreditDebts.
        /// </summary>
        public void QueryCreditCQCDebt()
        {
            Common.RequestResponse.ManageQueryPositionRequest req1 = new Common.RequestResponse.ManageQueryPositionRequest(Common.AppWorkingFlowType.e_CreditCQCRepaymentDebtSecurityStock);
            Common.AppProxyHandler.Instance.ManageQueryPosition(req1);
        }

        /// <summary>
        /// Results come back through Instance_RtnAppInstrument as the margin-rate workflow type.
        /// </summary>
        public void QryInstrumentMarginRate(string instId, string exchangeId)
        {
            Common.RequestResponse.ManageQueryPositionRequest req = new Common.RequestResponse.ManageQueryPositionRequest(Common.AppWorkingFlowType.e_CtpQueryInstMarginRate);
            req.CtpQryInstMarginRate = new FTDC_TraderApi.CThostFtdcQryInstrumentMarginRateField() { InstrumentID = instId, ExchangeID = exchangeId };
            Common.AppProxyHandler.Instance.ManageQueryPosition(req);
        }

        public void QryInstrumentCommissionRate(string instId, string exchangeId)
        {
            Common.RequestResponse.ManageQueryPositionRequest req = new Common.RequestResponse.ManageQueryPositionRequest(Common.AppWorkingFlowType.e_CtpQueryInstCommissionRate);
            req.CtpQryInstCommissionRate = new FTDC_TraderApi.CThostFtdcQryInstrumentCommissionRateField() { InstrumentID = instId, ExchangeID = exchangeId };
            Common.AppProxyHandler.Instance.ManageQueryPosition(req);
        }

        /// <summary>
        /// Fire-and-forget: the clear and the request run on a thread-pool thread, and the method
        /// returns at once.
        /// </summary>
        public void QueryCreditPositionQuota()
        {
            Task.Run(() =>
            {
                // The clear happens before the request on the same task, so the local quota cache
                // is empty before the new query is sent.
                positionModel.ClearCreditPositionQuota();
                Common.RequestResponse.ManageQueryPositionRequest req1 = new Common.RequestResponse.ManageQueryPositionRequest(Common.AppWorkingFlowType.e_CreditPositionQuota);
                req1.m_CreditPositionQuotaID = "";
                Common.AppProxyHandler.Instance.ManageQueryPosition(req1);
            });
        }

        /// <summary>
        /// Unsubscribes each model's events before disposing that model, then detaches from the
        /// shared proxy and disposes the instrument model.
        /// </summary>
        public void Dispose()
        {
            // Removal uses new delegate instances; these match the subscribed handlers because
            // delegate equality compares target and method.
            tradeUpdateModel.evtToraOrderUpdated -= new Common.Mvp.DlgToraOrderUpdated(TradeUpdateModel_evtToraOrderUpdated);
            tradeUpdateModel.evtToraTradeUpdated -= new Common.Mvp.DlgToraTradeUpdated(TradeUpdateModel_evtToraTradeUpdated);
            tradeUpdateModel.evtCreditOrderUpdated -= new Common.Mvp.DlgCreditOrderUpdated(TradeUpdateModel_evtCreditOrderUpdated);
            tradeUpdateModel.evtCreditTradeUpdated -= new Common.Mvp.DlgCreditTradeUpdated(TradeUpdateModel_evtCreditTradeUpdated);
            tradeUpdateModel.evtCtpOrderUpdated -= new Common.Mvp.DlgCtpOrderUpdated(TradeUpdateModel_evtCtpOrderUpdated);
            tradeUpdateModel.evtCtpTradeUpdated -= new Common.Mvp.DlgCtpTradeUpdated(TradeUpdateModel_evtCtpTradeUpdated);
            tradeUpdateModel.EvtToraCQCOrderSUpdated -= new Common.Mvp.DlgToraOrderUpdated(TradeUpdateModel_EvtToraCQCOrderSUpdated);
            tradeUpdateModel.evtToraCQCTradeUpdated -= new Common.Mvp.DlgToraTradeUpdated(TradeUpdateModel_evtToraCQCTradeUpdated);
            tradeUpdateModel.evtCreditCQCOrderUpdated -= new Common.Mvp.DlgCreditOrderUpdated(TradeUpdateModel_evtCreditCQCOrderUpdated);
            tradeUpdateModel.evtCreditCQCTradeUpdated -= new Common.Mvp.DlgCreditTradeUpdated(TradeUpdateModel_evtCreditCQCTradeUpdated);
            tradeUpdateModel.OnOptionOrderUpdated -= TradeUpdateModel_OnOptionOrderUpdated;
            tradeUpdateModel.OnOptionCQCOrderUpdated -= TradeUpdateModel_OnOptionCQCOrderUpdated;
            tradeUpdateModel.OnOptionTradeUpdated -= TradeUpdateModel_OnOptionTradeUpdated;
            tradeUpdateModel.OnOptionCQCTradeUpdated -= TradeUpdateModel_OnOptionCQCTradeUpdated;
            // Each model is disposed right after its last handler is removed, so no handler here
            // is still attached to a disposed model.
            tradeUpdateModel.Dispose();

            positionModel.OnMvpToraPositionUpdated -= new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpToraPositionUpdated);
            positionModel.OnMvpToraOrderFundDetailUpdate -= new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpToraOrderFundDetailUpdate);
            positionModel.OnMvpCreditPositionUpdated -= new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCreditPositionUpdated);
            positionModel.OnMvpCreditOrderFundDetailUpdate -= new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCreditOrderFundDetailUpdate);
            positionModel.OnMvpCreditDebtUpdated -= new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCreditDebtUpdated);
            positionModel.OnMvpCreditRepaymentDataUpdate -= new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCreditRepaymentDataUpdate);
            positionModel.OnMvpCtpPositionUpdated -= new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCtpPositionUpdated);
            positionModel.OnMvpCreditCQCDebtUpdated -= new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCreditCQCDebtUpdated);
            positionModel.OnMvpToraCQCPositionUpdated -= new Common.Mvp.DlgMvpCQCPositionUpdated(PositionModel_OnMvpToraCQCPositionUpdated);
            positionModel.OnMvpCQCCreditPositionUpdated -= new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCQCCreditPositionUpdated);
            positionModel.OnOptionPositionUpdated -= PositionModel_OnOptionPositionUpdated;
            positionModel.OnOptionCQCPositionUpdated -= PositionModel_OnOptionCQCPositionUpdated;
            positionModel.OnMvpOptionOrderFundDetailUpdated -= PositionModel_OnMvpOptionOrderFundDetailUpdated;
            positionModel.OnMvpCreditBrokerSecurityUpdated -= new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCreditBrokerSecurityUpdated);
            positionModel.OnMvpCreditPositionQuotaUpdated -= new Common.Mvp.DlgMvpPositionUpdated(PositionModel_OnMvpCreditPositionQuotaUpdated);
            positionModel.Dispose();


            assetModel.OnMvpToraAssetUpdated -= new Common.Mvp.DlgMvpAssetUpdatedSingle(AssetModel_OnMvpToraAssetUpdated);
            assetModel.OnMvpToraCQCAssetUpdated -= new Common.Mvp.DlgMvpAssetUpdated(AssetModel_OnMvpToraCQCAssetUpdated);
            assetModel.OnMvpCreditRealTimeInfoUpdated -= new Common.Mvp.DlgMvpAssetUpdated(AssetModel_OnMvpCreditRealTimeInfoUpdated);
            assetModel.OnMvpCreditCQCRealTimeInfoUpdated -= new Common.Mvp.DlgMvpCrtAssetUpdated(AssetModel_OnMvpCreditCQCRealTimeInfoUpdated);
            assetModel.OnMvpCreditCQCInfoUpdated -= new Common.Mvp.DlgMvpAssetUpdated(AssetModel_OnMvpCreditCQCInfoUpdated);
            assetModel.OnMvpCtpAssetUpdated -= new Common.Mvp.DlgMvpAssetUpdated(AssetModel_OnMvpCtpAssetUpdated);
            assetModel.OnOptionAssetUpdated -= AssetModel_OnOptionAssetUpdated;
            assetModel.OnOptionCQCAssetUpdated -= AssetModel_OnOptionCQCAssetUpdated;
            assetModel.Dispose();

            depositeModel.OnMvpToraDepositeUpdated -= new Common.Mvp.DlgMvpDepositeUpdated(DepositeModel_OnMvpToraDepositeUpdated);
            depositeModel.OnMvpToraCQCDepositeUpdated -= new Common.Mvp.DlgMvpDepositeUpdated(DepositeModel_OnMvpToraCQCDepositeUpdated);
            depositeModel.OnMvpCreditDepositeUpdated -= new Common.Mvp.DlgMvpDepositeUpdated(DepositeModel_OnMvpCreditDepositeUpdated);
            depositeModel.OnMvpCreditCQCDepositeUpdated -= new Common.Mvp.DlgMvpDepositeUpdated(DepositeModel_OnMvpCreditCQCDepositeUpdated);
            depositeModel.OnMvpCtpDepositeUpdated -= new Common.Mvp.DlgMvpDepositeUpdated(DepositeModel_OnMvpCtpDepositeUpdated);
            depositeModel.OnOptionDepositeUpdated -= DepositeModel_OnOptionDepositeUpdated;
            depositeModel.OnOptionCQCDepositeUpdated -= DepositeModel_OnOptionCQCDepositeUpdated;
            depositeModel.Dispose();

            marketModel.OnToraMarketUpdated -= new Common.Mvp.OnMarketDataUpdated(MarketModel_OnToraMarketUpdated);
            marketModel.OnCtpMarketUpdated -= new Common.Mvp.OnMarketDataUpdated(MarketModel_OnCtpMarketUpdated);
            marketModel.OnOptionMarketUpdated -= MarketModel_OnOptionMarketUpdated;
            marketModel.Dispose();

            // Without this removal, the shared proxy instance would keep a reference to this
            // presenter after disposal.
            Common.AppProxyHandler.Instance.RtnAppInstrument -= Instance_RtnAppInstrument;

            // Last, because securityModel has no event subscriptions to remove.
            securityModel.Dispose();
        }
    }
}
