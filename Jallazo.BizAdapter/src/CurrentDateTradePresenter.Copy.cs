/*
 * Presents stock, credit, futures and option account data by listening to trade, position, asset,
 * deposit and market models and pushing their data into a main view and an optional option view.
 * The constructor creates each model and subscribes handlers. Most handlers re-read the whole list
 * from their model, fill blank security names from the instrument model, and hand the result to
 * the view. Global login flags (CQCStockLogind, CQCCreditLogind, CQCOptionLogind) choose between
 * CQC and non-CQC sources in most loads, and many non-CQC handlers return early while the flag is
 * set, so only CQC-sourced data reaches the view. Query methods only send requests through
 * AppProxyHandler.Instance; their results arrive later through model or proxy events. Register
 * must run before any option event or option load, and Dispose detaches every constructor
 * subscription and disposes the models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common.Mvp;
using Jallazo.Common;
using Jallazo.Cache.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.MetaData;
using System.Threading.Tasks;
using TSTP_TraderAPI;
using FTDC_TraderApi;
using TSTP_CreditTraderApi;
using Jallazo.Common4;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// The presenter owns the six models it constructs and subscribes one static proxy event, so
    /// its lifetime ends only when Dispose detaches those handlers and disposes the models.
    /// </summary>
    public class CurrentDateTradePresenter: IDisposable
    {
        /// <summary>
        /// Source of orders and fills for Tora, credit, CTP and option accounts in plain and CQC
        /// form; stock CQC events carry either one changed record or null, which the handlers treat
        /// as a request for a full refresh.
        /// </summary>
        private TradeUpdateModel tradeUpdateModel;
        /// <summary>
        /// Holds positions, fund-transfer details, debts, repayments, broker securities and quotas;
        /// handlers subscribed to it ignore their bool argument and re-read the complete list.
        /// </summary>
        private PositionModel positionModel;
        /// <summary>
        /// Used only for lookups: name filling keys it with "SecurityID.ExchangeID", and it also
        /// supplies broker credit securities; no events of it are subscribed.
        /// </summary>
        private MvpInstrumentModel securityModel;
        private XtraMyAssetModel assetModel;
        /// <summary>
        /// Supplies fund-transfer lists for each account kind; the stock and credit getters pick
        /// the CQC or plain list by login flag at read time.
        /// </summary>
        private XtraDepositeModel depositeModel;
        /// <summary>
        /// Quotes from this model are passed to the view untouched, with no filtering or name
        /// filling.
        /// </summary>
        private MarketUpdateModel marketModel;
        /// <summary>
        /// Set once in the constructor; many handlers call it without a null check, so a null view
        /// makes those handlers throw.
        /// </summary>
        private ICurrentDateTradeView<CurrentDateTradePresenter> targetView = null;
        /// <summary>
        /// Stays null until Register is called; every option handler and AsyncInitOptionTradeData
        /// dereferences it directly.
        /// </summary>
        private ICurOptionDateVw<CurrentDateTradePresenter> optionVw = null;
        /// <summary>
        /// Models are built and wired here before any Async init method can read them, so the loads
        /// always find a model to query.
        /// </summary>
        public CurrentDateTradePresenter(ICurrentDateTradeView<CurrentDateTradePresenter> view)
        {
            targetView = view;

            tradeUpdateModel = new TradeUpdateModel();
            tradeUpdateModel.evtToraOrderUpdated += TradeUpdateModel_evtToraOrderUpdated;
            tradeUpdateModel.evtToraTradeUpdated += TradeUpdateModel_evtToraTradeUpdated;

            tradeUpdateModel.evtCreditOrderUpdated += TradeUpdateModel_evtCreditOrderUpdated;
            tradeUpdateModel.evtCreditTradeUpdated += TradeUpdateModel_evtCreditTradeUpdated;

            tradeUpdateModel.evtCtpOrderUpdated += TradeUpdateModel_evtCtpOrderUpdated;
            tradeUpdateModel.evtCtpTradeUpdated += TradeUpdateModel_evtCtpTradeUpdated;

            tradeUpdateModel.EvtToraCQCOrderSUpdated += TradeUpdateModel_EvtToraCQCOrderSUpdated;
            tradeUpdateModel.evtToraCQCTradeUpdated += TradeUpdateModel_evtToraCQCTradeUpdated;

            tradeUpdateModel.evtCreditCQCOrderUpdated += TradeUpdateModel_evtCreditCQCOrderUpdated;
            tradeUpdateModel.evtCreditCQCTradeUpdated += TradeUpdateModel_evtCreditCQCTradeUpdated;

            tradeUpdateModel.OnOptionOrderUpdated += TradeUpdateModel_OnOptionOrderUpdated;
            tradeUpdateModel.OnOptionCQCOrderUpdated += TradeUpdateModel_OnOptionCQCOrderUpdated;
            tradeUpdateModel.OnOptionTradeUpdated += TradeUpdateModel_OnOptionTradeUpdated;
            tradeUpdateModel.OnOptionCQCTradeUpdated += TradeUpdateModel_OnOptionCQCTradeUpdated;
            

            positionModel = new PositionModel();
            positionModel.OnMvpToraPositionUpdated += PositionModel_OnMvpToraPositionUpdated;
            
            positionModel.OnMvpToraOrderFundDetailUpdate += PositionModel_OnMvpToraOrderFundDetailUpdate;

            positionModel.OnMvpCreditPositionUpdated += PositionModel_OnMvpCreditPositionUpdated;
            positionModel.OnMvpCreditOrderFundDetailUpdate += PositionModel_OnMvpCreditOrderFundDetailUpdate;
            positionModel.OnMvpCreditDebtUpdated += PositionModel_OnMvpCreditDebtUpdated;
            positionModel.OnMvpCreditRepaymentDataUpdate += PositionModel_OnMvpCreditRepaymentDataUpdate;
            positionModel.OnMvpCtpPositionUpdated += PositionModel_OnMvpCtpPositionUpdated;

            positionModel.OnMvpCreditCQCDebtUpdated += PositionModel_OnMvpCreditCQCDebtUpdated;
            positionModel.OnMvpToraCQCPositionUpdated += PositionModel_OnMvpToraCQCPositionUpdated;
            positionModel.OnMvpCQCCreditPositionUpdated += PositionModel_OnMvpCQCCreditPositionUpdated;
            positionModel.OnOptionPositionUpdated += PositionModel_OnOptionPositionUpdated;
            positionModel.OnOptionCQCPositionUpdated += PositionModel_OnOptionCQCPositionUpdated;
            positionModel.OnMvpOptionOrderFundDetailUpdated += PositionModel_OnMvpOptionOrderFundDetailUpdated;
            positionModel.OnMvpCreditBrokerSecurityUpdated += PositionModel_OnMvpCreditBrokerSecurityUpdated;
            positionModel.OnMvpCreditPositionQuotaUpdated += PositionModel_OnMvpCreditPositionQuotaUpdated;

            securityModel = new MvpInstrumentModel();

            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpToraAssetUpdated += AssetModel_OnMvpToraAssetUpdated;
            assetModel.OnMvpToraCQCAssetUpdated += AssetModel_OnMvpToraCQCAssetUpdated;
            assetModel.OnMvpCreditRealTimeInfoUpdated += AssetModel_OnMvpCreditRealTimeInfoUpdated;
            assetModel.OnMvpCreditCQCRealTimeInfoUpdated += AssetModel_OnMvpCreditCQCRealTimeInfoUpdated;
            assetModel.OnMvpCreditAssetUpdated += AssetModel_OnMvpCreditAssetUpdated;
            assetModel.OnMvpCreditCQCInfoUpdated += AssetModel_OnMvpCreditCQCInfoUpdated;
            assetModel.OnMvpCtpAssetUpdated += AssetModel_OnMvpCtpAssetUpdated;

            assetModel.OnOptionAssetUpdated += AssetModel_OnOptionAssetUpdated;
            assetModel.OnOptionCQCAssetUpdated += AssetModel_OnOptionCQCAssetUpdated;

            depositeModel = new XtraDepositeModel();
            depositeModel.OnMvpToraDepositeUpdated += DepositeModel_OnMvpToraDepositeUpdated;
            depositeModel.OnMvpCreditDepositeUpdated += DepositeModel_OnMvpCreditDepositeUpdated;
            depositeModel.OnMvpCtpDepositeUpdated += DepositeModel_OnMvpCtpDepositeUpdated;

            depositeModel.OnOptionDepositeUpdated += DepositeModel_OnOptionDepositeUpdated;
            depositeModel.OnOptionCQCDepositeUpdated += DepositeModel_OnOptionCQCDepositeUpdated;

            depositeModel.OnMvpToraCQCDepositeUpdated += DepositeModel_OnMvpToraCQCDepositeUpdated;
            depositeModel.OnMvpCreditCQCDepositeUpdated += DepositeModel_OnMvpCreditCQCDepositeUpdated;

            marketModel = new MarketUpdateModel();
            marketModel.OnToraMarketUpdated += MarketModel_OnToraMarketUpdated;
            marketModel.OnCtpMarketUpdated += MarketModel_OnCtpMarketUpdated;

            // AppProxyHandler.Instance is a singleton, so this subscription keeps the presenter
            // reachable until Dispose removes it.
            AppProxyHandler.Instance.RtnAppInstrument += Instance_RtnAppInstrument;
        }

        /// <summary>
        /// The flag argument is unused; the full quota list is read and sent, and a null view makes
        /// this a no-op.
        /// </summary>
        private void PositionModel_OnMvpCreditPositionQuotaUpdated(bool bUpdateToGui = false)
        {
            List<AppCreditPositionQuotaData> posTionQuotaDatas = positionModel.GetCreditPositionQuotas();

            targetView?.UpdateCreditPositionQuotas(posTionQuotaDatas);
        }

        /// <summary>
        /// Same pattern as the quota handler: the whole broker-security list is re-read and passed
        /// on regardless of the argument.
        /// </summary>
        private void PositionModel_OnMvpCreditBrokerSecurityUpdated(bool bUpdateToGui = false)
        {
            List<AppCreditBrokerCreditSecurity> creditBrokerSecuritys = positionModel.GetCreditBrokerSecurity();
  
            targetView?.UpdateCreditBrokerSecurity(creditBrokerSecuritys);
        }

        /// <summary>
        /// Casts the proxy response and dispatches on its flow type; any flow type other than the
        /// two CTP rate returns is ignored and the view sees nothing.
        /// </summary>
        private void Instance_RtnAppInstrument(AppResponse rsp)
        {
            ManageInstrumentResponse rsp0 = rsp as ManageInstrumentResponse;
            switch (rsp0.WorkingFlowType)
            {
                case AppWorkingFlowType.WF_ExtendedOffer_CTP_RtnInstMarginRate:
                    targetView.UpdateInstMarginRate(rsp0.ctpInstMarginRate);
                    break;

                case AppWorkingFlowType.WF_ExtendedOffer_CTP_RtnInstCommissionRate:
                    targetView.UpdateInstCommissionRate(rsp0.ctpInstCommissionRate);
                    break;
            }
        }
        /// <summary>
        /// Must be called before AsyncInitOptionTradeData or any option event fires, since those
        /// paths use the option view without checking for null.
        /// </summary>
        public void Register(ICurOptionDateVw<CurrentDateTradePresenter> vw)
        {
            optionVw = vw;
        }

        /// <summary>
        /// Not gated by the CQC option flag, unlike the other option handlers, so fund details
        /// refresh in both modes.
        /// </summary>
        private void PositionModel_OnMvpOptionOrderFundDetailUpdated(bool bUpdateToGui = false)
        {
            optionVw.UpdateOptionOrderFundDtls(positionModel.GetOptionOrderFundDtls());
        }

        /// <summary>
        /// While the CQC option login is active this plain event is dropped and the CQC event below
        /// drives the refresh; GetOptionDeposite picks its source by the same flag, so both
        /// handlers would send the same list.
        /// </summary>
        private void DepositeModel_OnOptionDepositeUpdated()
        {
            if (Global.CQCOptionLogind) return;
            optionVw.UpdateOptionFundSerials(GetOptionDeposite());
        }

        private void DepositeModel_OnOptionCQCDepositeUpdated()
        {
            optionVw.UpdateOptionFundSerials(GetOptionDeposite());
        }

        /// <summary>
        /// Same gating as the deposit pair: in CQC mode only the CQC asset event reaches the option
        /// view.
        /// </summary>
        private void AssetModel_OnOptionAssetUpdated()
        {
            if (Global.CQCOptionLogind) return;
            optionVw.UpdateOptionAssets(GetOptionAsset());
        }

        private void AssetModel_OnOptionCQCAssetUpdated()
        {
            optionVw.UpdateOptionAssets(GetOptionAsset());
        }

        /// <summary>
        /// Skipped in CQC mode so positions reach the option view once, through the CQC handler.
        /// </summary>
        private void PositionModel_OnOptionPositionUpdated(bool bUpdateToGui = false)
        {
            if (Global.CQCOptionLogind) return;
            optionVw.UpdateOptionPositions(GetOptionPositions());
        }

        private void PositionModel_OnOptionCQCPositionUpdated(bool bUpdateToGui = false)
        {
            optionVw.UpdateOptionPositions(GetOptionPositions());
        }

        /// <summary>
        /// The plain path sends the single changed trade taken from the event args, cast to
        /// AppOptionTradeData; a payload of another type makes the cast throw.
        /// </summary>
        private void TradeUpdateModel_OnOptionTradeUpdated(object sender, TradeUpdateEventArgs e)
        {
            if (Global.CQCOptionLogind) return;
            optionVw.UpdateOptionTrade((AppOptionTradeData)e.updatedData);
        }

        /// <summary>
        /// The CQC path ignores the payload and sends the complete CQC-or-plain trade list chosen
        /// by GetOptionTrades.
        /// </summary>
        private void TradeUpdateModel_OnOptionCQCTradeUpdated(object sender, TradeUpdateEventArgs e)
        {
            optionVw.UpdateOptionTrades(GetOptionTrades());
        }

        /// <summary>
        /// Single-record path for plain option orders, gated off in CQC mode; the CQC handler below
        /// re-sends the full list instead.
        /// </summary>
        private void TradeUpdateModel_OnOptionOrderUpdated(object sender, TradeUpdateEventArgs e)
        {
            if (Global.CQCOptionLogind) return;
            optionVw.UpdateOptionOrder((AppOptionOrderData)e.updatedData);
        }

        private void TradeUpdateModel_OnOptionCQCOrderUpdated(object sender, TradeUpdateEventArgs e)
        {
            optionVw.UpdateOptionOrders(GetOptionOrders());
        }



        /// <summary>
        /// The incoming record is ignored; the whole CQC credit trade list is re-read, names are
        /// filled in place, and the list goes to the view as returned.
        /// </summary>
        private void TradeUpdateModel_evtCreditCQCTradeUpdated(AppCreditTradeData data)
        {
            List<AppCreditTradeData> lstCrdTrds = tradeUpdateModel.GetCreditCQCTrades();
            lstCrdTrds?.ForEach(x => UpdateSecurityName(x));
            targetView.UpdateCreditTrades(lstCrdTrds);
        }

        /// <summary>
        /// Mirrors the CQC credit trade handler for orders: full re-read, in-place name fill, then
        /// a full push.
        /// </summary>
        private void TradeUpdateModel_evtCreditCQCOrderUpdated(AppCreditOrderData data)
        {
            List<AppCreditOrderData> lstCrdOrds = tradeUpdateModel.GetCreditCQCOrders();
            lstCrdOrds?.ForEach(x => UpdateSecurityName(x));
            targetView.UpdateCreditOrders(lstCrdOrds);
        }

        /// <summary>
        /// A null payload means refresh everything from the CQC store; a non-null payload is one
        /// incremental fill, wrapped in a one-element list so the view's list-based update can
        /// merge it.
        /// </summary>
        private void TradeUpdateModel_evtToraCQCTradeUpdated(AppCommonFillData data)
        {
            if (data == null)
            {
                var sts = tradeUpdateModel.GetToraCQCTrade();
                // When the CQC store has no list yet, nothing is sent, so the view keeps what it
                // already shows.
                if (sts != null)
                {
                    sts.ForEach(x => UpdateSecurityName(x));
                    targetView.UpdateStockTrades(sts);
                }
                
            }
            else
            {
                UpdateSecurityName(data);
                targetView.UpdateStockTrades(new List<AppCommonFillData>() { data });
            }
        }

        /// <summary>
        /// Same two modes as the CQC trade handler: null asks for the full CQC order list, non-null
        /// is one changed order.
        /// </summary>
        private void TradeUpdateModel_EvtToraCQCOrderSUpdated(AppToraOrderData data)
        {
            if(data == null)
            {
                List<AppToraOrderData> ordTs = tradeUpdateModel.GetToraCQCOrders();
                if (ordTs != null)
                {
                    ordTs.ForEach(x => UpdateSecurityName(x));
                    targetView.UpdateStockOrders(ordTs);
                }
            }
            else
            {
                UpdateSecurityName(data);
                targetView.UpdateStockOrders(new List<AppToraOrderData>() { data });
            }
            
        }

        /// <summary>
        /// CQC credit position events reuse the shared refresh, which prefers a non-empty CQC list
        /// and otherwise falls back to plain positions.
        /// </summary>
        private void PositionModel_OnMvpCQCCreditPositionUpdated(bool bUpdateToGui = false)
        {
            UpdateCreditPosition();
        }

        /// <summary>
        /// The position payload is ignored; the stock positions are rebuilt from the model so names
        /// are filled consistently.
        /// </summary>
        private void PositionModel_OnMvpToraCQCPositionUpdated(AppCommonPositionData data)
        {
            UpdateStockPosition();
        }

        /// <summary>
        /// CQC debt changes run the same load as plain debt changes, but without the repayment
        /// query that the plain handler also sends.
        /// </summary>
        private void PositionModel_OnMvpCreditCQCDebtUpdated(bool bUpdateToGui = false)
        {
            LoadCreditDebts();
        }

        private void AssetModel_OnMvpCreditCQCInfoUpdated()
        {

        }

        /// <summary>
        /// CTP fills are forwarded one at a time without name filling; a null payload is dropped
        /// rather than treated as a refresh request.
        /// </summary>
        private void TradeUpdateModel_evtCtpTradeUpdated(AppCommonFillData data)
        {
            if (data != null)
            {
                targetView.UpdateCtpTrades(new List<AppCommonFillData>() { data });
            }
        }

        /// <summary>
        /// Same single-record forwarding for CTP orders; nulls are ignored.
        /// </summary>
        private void TradeUpdateModel_evtCtpOrderUpdated(AppCtpOrderData data)
        {
            if (data != null)
            {
                targetView.UpdateCtpOrders(new List<AppCtpOrderData>() { data });
            }
        }

        /// <summary>
        /// A null CTP asset is skipped so the view keeps its last values.
        /// </summary>
        private void AssetModel_OnMvpCtpAssetUpdated()
        {
            AppAssetData asset = assetModel.GetCtpAsset();
            if (asset != null)
            {
                targetView?.UpdateCtpAsset(asset);
            }
        }

        private void PositionModel_OnMvpCtpPositionUpdated(bool bUpdateToGui = false)
        {
            UpdateCtpPosition();
        }


        private void MarketModel_OnToraMarketUpdated(AppMarketData data)
        {
            targetView.UpdateToraMarket(data);
        }

        private void MarketModel_OnCtpMarketUpdated(AppMarketData data)
        {
            targetView.UpdateCtpMarket(data);
        }

        /// <summary>
        /// Only non-null repayment lists are forwarded.
        /// </summary>
        private void PositionModel_OnMvpCreditRepaymentDataUpdate(bool bUpdateToGui = false)
        {
            List<AppCreditRepaymentData> lstDatas = positionModel.GetCreditRepaymentData();
            if (lstDatas != null)
            {
                targetView.UpdateCreditRepayment(lstDatas);
            }
        }

        private void AssetModel_OnMvpCreditAssetUpdated()
        {
            UpdateCreditAsset();
        }

        /// <summary>
        /// Reads the single credit account record; when it is null the view is left unchanged.
        /// </summary>
        public void UpdateCreditAsset()
        {
            AppCreditTradingAccountData data = LoadCreditAsset();
            if (data != null)
            {
                targetView.UpdateCreditAsset(data);
            }
        }

        private void AssetModel_OnMvpCreditRealTimeInfoUpdated()
        {
            UpdateCreditRealTimeInfo();
        }

        /// <summary>
        /// The CQC real-time event refreshes the view only when its flag asks for it; a false flag
        /// is ignored.
        /// </summary>
        private void AssetModel_OnMvpCreditCQCRealTimeInfoUpdated(bool upToGui)
        {
            if(upToGui) UpdateCreditRealTimeInfo();
        }

        /// <summary>
        /// In CQC mode a debt query is sent first and the cached CQC real-time list is pushed right
        /// away; the debt answer arrives later through the CQC debt event. Outside CQC mode the
        /// list is pushed even when null.
        /// </summary>
        public void UpdateCreditRealTimeInfo()
        {
            if (Global.CQCCreditLogind)
            {
                QueryCreditCQCDebt();
                List<AppCreditRealTimeCreditInfoData> rtclst = assetModel.GetCQCRealTimeCreditInfo();
                if (rtclst != null) targetView.UpdateCreditAsset(rtclst);
            }
            else
            {
                List<AppCreditRealTimeCreditInfoData> lst = LoadCreditRealTimeInfoSrc();
                targetView.UpdateCreditAsset(lst);
            }
        }

        /// <summary>
        /// A plain debt change reloads debts and also sends a repayment query, whose answer comes
        /// back through the repayment-data event.
        /// </summary>
        private void PositionModel_OnMvpCreditDebtUpdated(bool bUpdateToGui = false)
        {
            LoadCreditDebts();
            QryCreditRepayment();
        }

        /// <summary>
        /// Both credit deposit events land in UpdateCreditDeposite, which chooses its source by
        /// flag, so whichever event fires, the view shows the active mode's list.
        /// </summary>
        private void DepositeModel_OnMvpCreditDepositeUpdated()
        {
            UpdateCreditDeposite();
        }

        private void DepositeModel_OnMvpCreditCQCDepositeUpdated()
        {
             UpdateCreditDeposite();
        }

        /// <summary>
        /// Plain and CQC Tora deposit events both go to UpdateToraDeposite, which reads the
        /// flag-selected list.
        /// </summary>
        private void DepositeModel_OnMvpToraDepositeUpdated()
        {
            UpdateToraDeposite();
        }

        private void DepositeModel_OnMvpToraCQCDepositeUpdated()
        {
            UpdateToraDeposite();
        }
        /// <summary>
        /// Picks the CQC or plain stock fund-transfer list by the stock login flag and passes it on
        /// as returned.
        /// </summary>
        public void UpdateToraDeposite()
        {
            if (Global.CQCStockLogind)
            {
                List<AppDepositeData> cqclst = depositeModel.GetToraCQCDeposite();
                targetView?.UpdateStockDeposite(cqclst);
            }
            else
            {
                List<AppDepositeData> lst = depositeModel.GetToraDeposite();
                targetView?.UpdateStockDeposite(lst);
                
            }
        }

        /// <summary>
        /// Credit counterpart of UpdateToraDeposite, keyed on the credit login flag.
        /// </summary>
        public void UpdateCreditDeposite()
        {
            if (Global.CQCCreditLogind)
            {
                List<AppDepositeData> lst = depositeModel.GetCreditCQCDeposite();
                targetView?.UpdateCreditDeposite(lst);
            }
            else
            {
                List<AppDepositeData> lst = depositeModel.GetCreditDeposite();
                targetView?.UpdateCreditDeposite(lst);
            }
        }

        /// <summary>
        /// CTP deposits have no CQC variant; a null list is skipped.
        /// </summary>
        private void DepositeModel_OnMvpCtpDepositeUpdated()
        {
            List<AppDepositeData> lst = depositeModel.GetCtpDeposite();
            if (lst == null) return;
            targetView?.UpdateCtpDeposite(lst);
        }

        private void AssetModel_OnMvpToraAssetUpdated()
        {
            UpdateAsset();
        }

        private void AssetModel_OnMvpToraCQCAssetUpdated()
        {
            UpdateAsset();
        }

        /// <summary>
        /// Pushes the node-filtered stock assets from LoadAllAsset; a null result leaves the view
        /// unchanged.
        /// </summary>
        private void UpdateAsset()
        {
            List<AppAssetData> assetData = LoadAllAsset();
            if (assetData != null)
            {
                targetView?.UpdateToraAsset(assetData);
            }
        }

        /// <summary>
        /// Chooses the CQC or plain stock asset list, then, when stock nodes are configured, keeps
        /// only assets whose ServerId matches a node id. Example: nodes 1 and 3 with assets from
        /// servers 1, 2 and 3 keep the assets of servers 1 and 3. With no nodes, the list is
        /// returned unfiltered.
        /// </summary>
        public List<AppAssetData> LoadAllAsset()
        {
            List<AppAssetData> src = null;

            if (Global.CQCStockLogind) src = assetModel.GetCQCAllToraAsset();
            else src = assetModel.GetAllToraAsset();

            if (MtpNodeManger.Dft.StkNodes.Count > 0)
            {
                // The node-id projection is rebuilt inside the predicate, so it is evaluated once
                // per asset.
                return src.FindAll(x => MtpNodeManger.Dft.StkNodes.Select(t => t.nodeId).Contains(x.ServerId));
            }
            else return src;
        }


        /// <summary>
        /// In CQC credit mode this plain event does nothing; the CQC credit position event
        /// refreshes the view instead.
        /// </summary>
        private void PositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            if (Global.CQCCreditLogind)
            {
            }
            else
            {
                UpdateCreditPosition();
            }
        }
        /// <summary>
        /// Plain credit fills are dropped in CQC mode; otherwise each non-null fill gets its name
        /// and is sent alone.
        /// </summary>
        private void TradeUpdateModel_evtCreditTradeUpdated(AppCreditTradeData data)
        {
            if (Global.CQCCreditLogind)
            {
                return;
            }
            else
            {
                if (data != null)
                {
                    UpdateSecurityName(data);

                    targetView.UpdateCreditTrades(new List<AppCreditTradeData>() { data });
                }
            }
        }

        /// <summary>
        /// A name is looked up only when it is blank or still equals the code. If the credit
        /// instrument is not found, the code is stored as the name, which keeps Name equal to ID so
        /// a later call retries the lookup once instruments have loaded.
        /// </summary>
        private void UpdateSecurityName(AppCreditTradeData data)
        {
            if (string.IsNullOrEmpty(data.SecurityName) || data.SecurityName == data.SecurityID)
            {
                // Credit records use the credit instrument table. Example key: SecurityID "600000"
                // with an exchange string E gives "600000.E".
                AppCreditSecurityData sec = securityModel.FindCreditSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                if (sec != null)
                {
                    data.SecurityName = sec.SecurityName;
                }
                else
                {
                    data.SecurityName = data.SecurityID;
                }
            }
        }

        /// <summary>
        /// Same gating as credit fills: ignored in CQC mode, and otherwise one non-null order is
        /// sent after name filling.
        /// </summary>
        private void TradeUpdateModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            if (Global.CQCCreditLogind)
            {
            }
            else
            {
                if(data != null)
                {
                    UpdateSecurityName(data);
                    targetView.UpdateCreditOrders(new List<AppCreditOrderData>() { data });
                }
            }
        }

        /// <summary>
        /// Order overload of the credit name fill; same blank-or-code rule and code fallback as the
        /// trade overload.
        /// </summary>
        private void UpdateSecurityName(AppCreditOrderData data)
        {
            if (string.IsNullOrEmpty(data.SecurityName) || data.SecurityName == data.SecurityID)
            {
                AppCreditSecurityData sec = securityModel.FindCreditSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                if (sec != null)
                {
                    data.SecurityName = sec.SecurityName;
                }
                else
                {
                    data.SecurityName = data.SecurityID;
                }
            }
        }

        /// <summary>
        /// Forwards credit fund-transfer details; a null list is skipped.
        /// </summary>
        private void PositionModel_OnMvpCreditOrderFundDetailUpdate(bool bUpdateToGui = false)
        {
            List<AppCreditOrderFundDetailData> lstDatas = positionModel.GetCreditOrderFundDetail();
            if (lstDatas != null)
            {
                targetView.UpdateCreditOrderFundDetail(lstDatas);
            }
        }

        /// <summary>
        /// Stock counterpart of the credit fund-detail handler.
        /// </summary>
        private void PositionModel_OnMvpToraOrderFundDetailUpdate(bool bUpdateToGui = false)
        {
            List<AppToraOrderFundDetailData> lstDatas = positionModel.GetToraOrderFundDetail();
            if (lstDatas != null)
            {
                targetView.UpdateToraOrderFundDetail(lstDatas);
            }
        }
       
        /// <summary>
        /// The result is awaited with a one-shot handler: it is subscribed before the request is
        /// sent so a quick answer is not missed, and it detaches itself once a response of this
        /// flow type arrives.
        /// </summary>
        private void QryStockCancleAction()
        {
            AppWorkingFlowType wf = AppWorkingFlowType.WF_Extended_Tora_QryAction;
            // Declared null first so the lambda can refer to its own delegate when it
            // unsubscribes.
            DlgHandleResponse handleResponse = null;
            handleResponse = new DlgHandleResponse((AppResponse rsp) =>
            {
                var rsp0 = (ManageQueryPositionResponse)rsp;
                // RspManageQueryPosition is shared by every position query, so responses of other
                // flow types are ignored and the handler stays attached.
                if (rsp0.WorkingFlowType == wf)
                {
                    targetView?.UpdateToraOrderAction(rsp0.ToraActionDataLst);
                    AppProxyHandler.Instance.RspManageQueryPosition -= handleResponse;
                }
            });
            AppProxyHandler.Instance.RspManageQueryPosition += handleResponse;

            ManageQueryPositionRequest req = new ManageQueryPositionRequest(wf);
            AppProxyHandler.Instance.ManageQueryPosition(req);
        }

        /// <summary>
        /// Credit version of the cancel-action query, same self-removing handler. The credit action
        /// list is read from the response's ToraActionDataLst field.
        /// </summary>
        public void QryCreditOrderAction() 
        {
            AppWorkingFlowType wf = AppWorkingFlowType.WF_Extended_Credit_QryAction;
            DlgHandleResponse handleResponse = null;
            handleResponse = new DlgHandleResponse((AppResponse rsp) =>
            {
                var rsp0 = (ManageQueryPositionResponse)rsp;
                if (rsp0.WorkingFlowType == wf)
                {
                    targetView?.UpdateCreditOrderAction(rsp0.ToraActionDataLst);
                    AppProxyHandler.Instance.RspManageQueryPosition -= handleResponse;
                }
            });
            AppProxyHandler.Instance.RspManageQueryPosition += handleResponse;

            ManageQueryPositionRequest req = new ManageQueryPositionRequest(wf);
            AppProxyHandler.Instance.ManageQueryPosition(req);
        }

        /// <summary>
        /// In CQC stock mode plain position events are ignored; the CQC position event rebuilds the
        /// view instead.
        /// </summary>
        private void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui = false)
        {
            if (Global.CQCStockLogind)
            {
            }
            else
            {
                UpdateStockPosition();
            }

            
        }

        /// <summary>
        /// Plain stock fills are dropped in CQC mode; non-null fills are sent one at a time after
        /// name filling.
        /// </summary>
        private void TradeUpdateModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            if (Global.CQCStockLogind)
            {

            }
            else if (data != null)
            {
                UpdateSecurityName(data);

                targetView.UpdateStockTrades(new List<AppCommonFillData>() { data });
            }
        }

        /// <summary>
        /// The fill type spells its fields SecurityId/ExchangeIdStr, but the lookup, the
        /// blank-or-code rule and the code fallback match the other overloads.
        /// </summary>
        private void UpdateSecurityName(AppCommonFillData data)
        {
            if (string.IsNullOrEmpty(data.SecurityName) || data.SecurityName == data.SecurityId)
            {
                AppInstrumentData sec = securityModel.FindSecurity(data.SecurityId + "." + data.ExchangeIdStr);
                if (sec != null)
                {
                    data.SecurityName = sec.SecurityName;
                }
                else
                {
                    data.SecurityName = data.SecurityId;
                }
            }
        }
        private void TradeUpdateModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            // 如果已经登陆上CQC就不要走Tora改单和成交回调了
            if (Global.CQCStockLogind) return;

            if (data != null)
            {
                UpdateSecurityName(data);

                targetView.UpdateStockOrders(new List<AppToraOrderData>() { data });
            }
        }

        /// <summary>
        /// Public, so callers can fill stock order names with the same rules the handlers use.
        /// </summary>
        public void UpdateSecurityName(AppToraOrderData data)
        {
            if (string.IsNullOrEmpty(data.SecurityName) || data.SecurityName == data.SecurityID)
            {
                AppInstrumentData sec = securityModel.FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                if (sec != null)
                {
                    data.SecurityName = sec.SecurityName;
                }
                else
                {
                    data.SecurityName = data.SecurityID;
                }
            }
        }


        /// <summary>
        /// CQC mode returns the CQC order list directly; otherwise the combined initial-order
        /// getter fills both lists and only the stock one is returned.
        /// </summary>
        public List<AppToraOrderData> LoadStockOrders()
        {
            if (Global.CQCStockLogind) // CQC模式下
            {
                List<AppToraOrderData> lst = tradeUpdateModel.GetToraCQCOrders();
                return lst;
            }
            else // tora非cqc的情况
            {
                List<AppCtpOrderData> orderlstCtp;
                List<AppToraOrderData> orderlstStk;

                tradeUpdateModel.GetInitOrderData(out orderlstCtp, out orderlstStk, isCtp: false);

                return orderlstStk;
            }
        }

        public List<AppToraOrderFundDetailData> LoadStockOrderFundDetails()
        {
            return positionModel.GetToraOrderFundDetail();
        }

        
        public List<AppCreditOrderFundDetailData> LoadCreditOrderFundDetails()
        {
            return positionModel.GetCreditOrderFundDetail();
        }
        /// <summary>
        /// Uses the CQC credit orders whenever the credit flag is set, even if that list is empty.
        /// </summary>
        public List<AppCreditOrderData> LoadCreditOrders()
        {
            if (Global.CQCCreditLogind) // CQC模式下
            {
                List<AppCreditOrderData> lst = tradeUpdateModel.GetCreditCQCOrders();
                return lst;

            }
            else
                return tradeUpdateModel.GetCreditOrders();
        }
        
        /// <summary>
        /// Same combined getter as stock orders with isCtp true; only the CTP list is kept.
        /// </summary>
        public List<AppCtpOrderData> LoadCtpOrders()
        {
            List<AppCtpOrderData> orderlstCtp;
            List<AppToraOrderData> orderlstStk;

            tradeUpdateModel.GetInitOrderData(out orderlstCtp, out orderlstStk, isCtp: true);

            return orderlstCtp;
        }
        /// <summary>
        /// For stocks in CQC mode a non-empty CQC list is returned; an empty or null one falls
        /// through to the plain initial fills. The plain list is then split by AssetClassName,
        /// keeping the futures literal for CTP and the stock literal otherwise.
        /// </summary>
        public List<AppCommonFillData> LoadTrades(bool isCtp)
        {
            if (Global.CQCStockLogind && !isCtp)
            {
                List<AppCommonFillData> cqcStkFibss = tradeUpdateModel.GetToraCQCTrade();
                if (cqcStkFibss != null && cqcStkFibss.Count > 0)
                {
                    return cqcStkFibss;
                }
            }

            List<AppCommonFillData> fibss = tradeUpdateModel.GetInitTradeData();
            // A null initial list is returned as is, so callers must handle null.
            if (fibss == null) return fibss;
            else if (isCtp)
            {
                return fibss.Where(x => x.AssetClassName == "期货").ToList();
            }
            else
            {
                return fibss.Where(x => x.AssetClassName == "股票").ToList();
            }
        }
        /// <summary>
        /// Prefers a non-empty CQC credit fill list in CQC mode and otherwise falls back to the
        /// plain credit fills.
        /// </summary>
        public List<AppCreditTradeData> LoadCreditTrades()
        {
            if (Global.CQCCreditLogind) // CQC模式下
            {
                List<AppCreditTradeData> lst = tradeUpdateModel.GetCreditCQCTrades();
                if(lst != null && lst.Count > 0)
                {
                    return lst;
                }
                
            }

            return tradeUpdateModel.GetCreditTrades();
        }

        /// <summary>
        /// CTP positions ignore the CQC flag. In CQC stock mode an empty or null CQC result yields
        /// a new empty list rather than the plain positions, so the view is cleared instead of
        /// showing plain data.
        /// </summary>
        public List<AppCommonPositionData> LoadPositions(bool isCtp)
        {
            if (isCtp)
            {
                return positionModel.GetCtpPositions();
            }
            else
            {
                if (Global.CQCStockLogind) // CQC模式下
                {
                    var troratst = positionModel.GetCQCToraPositions();
                    if (troratst != null && troratst.Count > 0)
                    {
                        return troratst;
                    }
                    else
                        return new List<AppCommonPositionData>();

                }
                else
                {
                    return positionModel.GetToraPositions();
                }
            }
        }

        /// <summary>
        /// Not gated by the login flag: any non-empty CQC credit position list wins, and otherwise
        /// the plain list is used.
        /// </summary>
        public List<AppCreditPositionData> LoadCreditPositions()
        {
            var allInfo = positionModel.GetCQCCreditPositions();
            if (allInfo != null && allInfo.Count > 0)
            {
                return allInfo;
            }
            else
                return positionModel.GetCreditPositions();
        }

        /// <summary>
        /// No CQC branch here; callers wanting the flag-selected stock list use UpdateToraDeposite.
        /// </summary>
        public List<AppDepositeData> LoadDeposite(bool isCtp)
        {
            if (isCtp) return depositeModel.GetCtpDeposite();
            else return depositeModel.GetToraDeposite();
        }
        public List<AppDepositeData> LoadCreditDeposite() 
        { 
            return depositeModel.GetCreditDeposite();
        }

        /// <summary>
        /// Picks the CQC debts when that list is non-empty, whatever the flag, fills names in
        /// place, and pushes the result, null included.
        /// </summary>
        public void LoadCreditDebts()
        {
            List<AppCreditCreditDebtData> datasrc = null;
            var cqcDatas = positionModel.GetCreditCQCDebts();
            if (cqcDatas != null && cqcDatas.Count > 0)
            {
                datasrc = cqcDatas;
            }
            else
            {
                datasrc = positionModel.GetCreditDebts();
            }

            datasrc?.ForEach(x => UpdateSecurityName(x));
            targetView?.UpdateCreditDebts(datasrc);
        }
        /// <summary>
        /// Unlike LoadCreditDebts, this chooses by flag alone, so in CQC mode it can return an
        /// empty CQC list even when plain debts exist.
        /// </summary>
        public List<AppCreditCreditDebtData> GetCreditDebts()
        {
            if (Global.CQCCreditLogind)
            {
                return positionModel.GetCreditCQCDebts();
            }
            else return positionModel.GetCreditDebts();
        }

        public List<AppCreditRepaymentData> GetCreditRepayments()
        {
            if (Global.CQCCreditLogind)
            {
                return positionModel.GetCreditRepaymentData();
            }
            else return positionModel.GetCreditRepaymentData();
        }

        public AppAssetData GetCtpAssets()
        {
            return assetModel.GetCtpAsset();
        }


        /// <summary>
        /// Debt records use the general instrument table, not the credit one, with the same
        /// blank-or-code rule and code fallback.
        /// </summary>
        private void UpdateSecurityName(AppCreditCreditDebtData data)
        {
            if (string.IsNullOrEmpty(data.SecurityName) || data.SecurityName == data.SecurityID)
            {
                AppInstrumentData sec = securityModel.FindSecurity(data.SecurityID + "." + data.ExchangeIDStr);
                if (sec != null)
                {
                    data.SecurityName = sec.SecurityName;
                }
                else
                {
                    data.SecurityName = data.SecurityID;
                }
            }
        }

        /// <summary>
        /// Returns the plain stock asset list without the CQC switch or the node filter that
        /// LoadAllAsset applies.
        /// </summary>
        public List<AppAssetData> LoadToraAllAsset()
        {
            return assetModel.GetAllToraAsset();
        }

        public AppCreditTradingAccountData LoadCreditAsset()
        {
            return assetModel.GetCreditAsset();
        }

        /// <summary>
        /// Asks the model with update set to true and returns only the first entry, or null when
        /// the list is null or empty.
        /// </summary>
        public AppCreditRealTimeCreditInfoData LoadCreditRealTimeInfo()
        {
            var allInfo = assetModel.GetCreditRealTimeInfo(update: true);
            AppCreditRealTimeCreditInfoData rel = null;
            if (allInfo != null && allInfo.Count > 0)
            {
                rel = allInfo[0];
            }
            return rel;
        }
        /// <summary>
        /// Asks with update set to false and returns the whole list as the model gives it.
        /// </summary>
        public List<AppCreditRealTimeCreditInfoData> LoadCreditRealTimeInfoSrc()
        {
            var allInfo = assetModel.GetCreditRealTimeInfo(update: false);
            return allInfo;
        }


        /// <summary>
        /// Async void: the five loads run on a thread-pool thread, so the option view is called off
        /// the caller's thread; an exception in any step stops the remaining steps and surfaces
        /// from this method where callers cannot catch it.
        /// </summary>
        public async void AsyncInitOptionTradeData()
        {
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
        /// This and the following option getters switch on the CQC option flag only and return the
        /// model's list as is.
        /// </summary>
        public List<AppOptionOrderData> GetOptionOrders()
        {
            if (Global.CQCOptionLogind) return tradeUpdateModel.GetOptionCQCOrders();
            else return tradeUpdateModel.GetOptionOrders();
        }

        public List<AppOptionTradeData> GetOptionTrades()
        {
            if (Global.CQCOptionLogind) return tradeUpdateModel.GetOptionCQCTrades();
            else return tradeUpdateModel.GetOptionTrades();
        }

        public List<AppOptionPositionData> GetOptionPositions()
        {
            if (Global.CQCOptionLogind) return positionModel.GetOptionCQCPositions();
            else return positionModel.GetOptionPositions();
        }

        public List<AppOptionDepositeData> GetOptionDeposite()
        {
            if (Global.CQCOptionLogind) return depositeModel.GetOptionCQCDeposite();
            else return depositeModel.GetOptionDeposite();
        }

        public List<AppOptionTradingAccountData> GetOptionAsset()
        {
            if (Global.CQCOptionLogind) return assetModel.GetCQCOptionAsset();
            else return assetModel.GetOptionAsset();
        }

        /// <summary>
        /// Fund-transfer details have a single source for both modes.
        /// </summary>
        public List<AppOptionOrderFundDetailData> GetOptionOrderFundDtls()
        {
            return positionModel.GetOptionOrderFundDtls();
        }
        /// <summary>
        /// Runs on a thread pool thread and fills the stock view in a fixed order: orders, fills,
        /// node-filtered assets, positions, then deposits. Names are filled before each list is
        /// pushed.
        /// </summary>
        public async void AsyncInitStockTradeData()
        {
            await Task.Run(() =>
            {
                List<AppToraOrderData> ordersTs = LoadStockOrders();

                if (ordersTs != null)
                {
                    foreach (var dat in ordersTs)
                    {
                        UpdateSecurityName(dat);
                    }
                    targetView.UpdateStockOrders(ordersTs);
                }
                var shsTs = LoadTrades(isCtp: false);
                if(shsTs != null)
                {
                    foreach (var dat in shsTs)
                    {
                        UpdateSecurityName(dat);
                    }
                    targetView.UpdateStockTrades(shsTs);
                }
                UpdateAsset();
                UpdateStockPosition();

                UpdateToraDeposite();
            });
        }

        /// <summary>
        /// Reads broker credit securities from the instrument model off the calling thread; the
        /// view update is skipped when no view is set.
        /// </summary>
        public async void AsyncLoadCreditBrokerSecurity()
        {
            await Task.Run(() =>
            {
                List<AppCreditBrokerCreditSecurity> creditBrokerSecuritys = securityModel.GetCreditBrokerSecurities();

                targetView?.UpdateCreditBrokerSecurity(creditBrokerSecuritys);
            });
        }

        /// <summary>
        /// Off-thread counterpart for position quotas; whatever is cached at call time is sent.
        /// </summary>
        public async void AsyncLoadCreditPostQuota()
        {
            await Task.Run(() =>
            {
                List<AppCreditPositionQuotaData> PositionQuotaDatas = positionModel.GetCreditPositionQuotas();

                targetView?.UpdateCreditPositionQuotas(PositionQuotaDatas);
            });
        }

        public List<AppCreditBrokerCreditSecurity> GetCreditBrokerSecurity()
        {
            return securityModel.GetCreditBrokerSecurities();
        }

        public List<AppCreditPositionQuotaData> GetCreditPostQuota()
        {
            return positionModel.GetCreditPositionQuotas();
        }

        /// <summary>
        /// Rebuilds the stock position list, fills blank names inline with the general instrument
        /// table, and pushes it; in CQC mode an empty list clears the view.
        /// </summary>
        private void UpdateStockPosition()
        {
            List<AppCommonPositionData> poss = LoadPositions(isCtp: false);
            if (poss != null)
            {
                foreach (AppCommonPositionData p in poss)
                {
                    if (string.IsNullOrEmpty(p.SecurityName) || p.SecurityName == p.SecurityID)
                    {
                        AppInstrumentData sec = securityModel.FindSecurity(p.SecurityID + "." + p.ExchangeIdStr);
                        if (sec != null)
                        {
                            p.SecurityName = sec.SecurityName;
                        }
                        else
                        {
                            p.SecurityName = p.SecurityID;
                        }
                    }
                }
                targetView.UpdateStockPositions(poss);
            }
        }

        /// <summary>
        /// Sends credit orders and fills first, then the raw real-time list, then runs the shared
        /// refreshers. UpdateCreditRealTimeInfo sends the real-time list again from the
        /// flag-selected source and, in CQC mode, a debt query.
        /// </summary>
        public async void AsyncInitCreditTradeData()
        {
            await Task.Run(() =>
            {
                List<AppCreditOrderData> creditOrders = LoadCreditOrders();
                if (creditOrders != null)
                {
                    foreach (var crd in creditOrders)
                    {
                        UpdateSecurityName(crd);
                    }
                    targetView.UpdateCreditOrders(creditOrders);
                }
                var creditTrades = LoadCreditTrades();
                if (creditTrades != null)
                {
                    foreach (var crd in creditTrades)
                    {
                        UpdateSecurityName(crd);
                    }
                    targetView.UpdateCreditTrades(creditTrades);
                }

                var rtsrc = LoadCreditRealTimeInfoSrc();
                if(rtsrc != null)
                {
                    targetView.UpdateCreditAsset(rtsrc);
                }

                UpdateCreditAsset();
                UpdateCreditRealTimeInfo();
                UpdateCreditPosition();
                UpdateCreditDeposite();
                LoadCreditDebts();
                // Repayments are read from the cache only; no repayment query is sent during init.
                List<AppCreditRepaymentData> repays = positionModel.GetCreditRepaymentData();
                if (repays != null)
                {
                    targetView.UpdateCreditRepayment(repays);
                }
            });
        }
        /// <summary>
        /// Futures init has no CQC branch and no name filling; each part is pushed only when
        /// non-null.
        /// </summary>
        public async void AsyncInitCtpTradeData()
        {
            await Task.Run(() =>
            {
                List<AppCtpOrderData> ordersTs = LoadCtpOrders();
                if (ordersTs != null)
                {
                    targetView.UpdateCtpOrders(ordersTs);
                }
                var shsTs = LoadTrades(isCtp: true);
                if (shsTs != null)
                {
                    targetView.UpdateCtpTrades(shsTs);
                }

                AppAssetData asset = assetModel.GetCtpAsset();
                if (asset != null)
                {
                    targetView?.UpdateCtpAsset(asset);
                }

                UpdateCtpPosition();
                List<AppDepositeData> deposites = depositeModel.GetCtpDeposite();
                if (deposites != null)
                {
                    targetView.UpdateCtpDeposite(deposites);
                }

            });
        }

        /// <summary>
        /// Credit positions get names from the credit instrument table, then the whole list is
        /// pushed.
        /// </summary>
        private void UpdateCreditPosition()
        {
            var poss = LoadCreditPositions();
            if (poss != null)
            {
                foreach (AppCreditPositionData p in poss)
                {
                    if (string.IsNullOrEmpty(p.SecurityName) || p.SecurityName == p.SecurityID)
                    {
                        AppCreditSecurityData sec = securityModel.FindCreditSecurity(p.SecurityID + "." + p.ExchangeIDStr);
                        if (sec != null)
                        {
                            p.SecurityName = sec.SecurityName;
                        }
                        else
                        {
                            p.SecurityName = p.SecurityID;
                        }
                    }
                }
                targetView.UpdateCreditPositions(poss);
            }
        }

        /// <summary>
        /// CTP positions are pushed as returned, without name filling.
        /// </summary>
        private void UpdateCtpPosition()
        {
            List<AppCommonPositionData> poss = LoadPositions(isCtp: true);
            if (poss != null)
            {
                targetView.UpdateCtpPositions(poss);
            }
        }

        /// <summary>
        /// Fire-and-forget: the answer reaches the option view through the option fund-detail
        /// event.
        /// </summary>
        public void QryOptionOrderFundDetail()
        {
            var queryPositionReq = new ManageQueryPositionRequest(AppWorkingFlowType.WF_Option_Tora_V200_QryOrderFundTransferDetail);
            AppProxyHandler.Instance.ManageQueryPosition(queryPositionReq);
        }

        /// <summary>
        /// Asks for all stock fund-transfer details and then starts the stock cancel-action query,
        /// whose one-shot handler delivers the action list.
        /// </summary>
        public void QryStockOrderFundDetail()
        {
            var queryPositionReq = new ManageQueryPositionRequest(AppWorkingFlowType.WF_Extended_Tora_175_QryOrderFundTransferDtl);
            queryPositionReq.IsQryAll = true;
            AppProxyHandler.Instance.ManageQueryPosition(queryPositionReq);
            QryStockCancleAction();
        }

        /// <summary>
        /// Credit counterpart: full fund-detail query followed by the credit cancel-action query.
        /// </summary>
        public void QryCreditOrderFundDetail()
        {
            var queryPositionReq = new ManageQueryPositionRequest(AppWorkingFlowType.WF_Extended_Credit_177_QryOrderFundTransferDtl);
            queryPositionReq.IsQryAll = true;
            AppProxyHandler.Instance.ManageQueryPosition(queryPositionReq);
            QryCreditOrderAction();
        }

        /// <summary>
        /// Sends an empty filter with IsQryAll set; results come back through the Tora deposit
        /// event.
        /// </summary>
        public void ToraReqQryFundTransferDetail()
        {
            TSTP_TraderAPI.CTORATstpQryFundTransferDetailField Filterdata = new TSTP_TraderAPI.CTORATstpQryFundTransferDetailField();

            ManageDeposite40Request manageDepositeReq = new ManageDeposite40Request(AppWorkingFlowType.WF_Extended_Tora_40_QryFundTransferDetail);
            manageDepositeReq.ToraQryFundTransferDetailField = Filterdata;
            manageDepositeReq.IsQryAll = true;
            AppProxyHandler.Instance.ManageDeposite(manageDepositeReq);
        }

        /// <summary>
        /// The CQC variant sends no filter field and does not set IsQryAll.
        /// </summary>
        public void ToraCQCReqQryFundTransferDetail()
        {
            var manageDepositeReq = new ManageDeposite40Request(AppWorkingFlowType.WF_Extended_Tora_CQC_40_QryFundTransferDetail);
            AppProxyHandler.Instance.ManageDeposite(manageDepositeReq);
        }

        /// <summary>
        /// Same as the Tora version but with the credit API's filter type.
        /// </summary>
        public void CreditReqQryFundTransferDetail()
        {
            TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField Filterdata = new TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField();

            ManageDeposite40Request manageDepositeReq = new ManageDeposite40Request(AppWorkingFlowType.WF_Extended_Credit_40_QryFundTransferDetail);
            manageDepositeReq.CreditQryFundTransferDetailField = Filterdata;
            manageDepositeReq.IsQryAll = true;
            AppProxyHandler.Instance.ManageDeposite(manageDepositeReq);
        }

        public void CreditCQCReqQryFundTransferDetail()
        {
            var manageDepositeReq = new ManageDeposite40Request(AppWorkingFlowType.WF_Extended_Credit_CQC_40_QryFundTransferDetail);
            AppProxyHandler.Instance.ManageDeposite(manageDepositeReq);
        }

        /// <summary>
        /// CTP transfer serials are requested with an empty filter and without IsQryAll.
        /// </summary>
        public void CtpReqQryTransferSerial()
        {
            CThostFtdcQryTransferSerialField Filterdata = new CThostFtdcQryTransferSerialField();
            ManageDeposite40Request manageDepositeReq = new ManageDeposite40Request(AppWorkingFlowType.WF_ExtendedOffer_CTP_QryTransferSerial);
            manageDepositeReq.CtpQryTransferSerialField = Filterdata;
            AppProxyHandler.Instance.ManageDeposite(manageDepositeReq);
        }

        /// <summary>
        /// Option fund serials come back through the option deposit events, which the CQC flag
        /// gates.
        /// </summary>
        public void OptionReqQryFundSerial()
        {
            var manageDepositeReq = new ManageDeposite40Request(AppWorkingFlowType.WF_Option_Tora_V200_QryFundSerial);
            AppProxyHandler.Instance.ManageDeposite(manageDepositeReq);
        }

        public void OptionCQCReqQryFundSerial()
        {
            var manageDepositeReq = new ManageDeposite40Request(AppWorkingFlowType.WF_Option_TORA_CQC_V200_QryFundSerial);
            AppProxyHandler.Instance.ManageDeposite(manageDepositeReq);
        }

        public void QryToraPositionTransferDetail()
        {
            var queryPositionReq = new ManageQueryPositionRequest(AppWorkingFlowType.WF_Extended_Tora_QryPositionFundTransferDtl);
            AppProxyHandler.Instance.ManageQueryPosition(queryPositionReq);
        }

        public void QryCreditRepayment()
        {
            var queryPositionReq = new ManageQueryPositionRequest(AppWorkingFlowType.WF_Extended_Credit_QryRepaymentData);
            queryPositionReq.IsQryAll = true;
            AppProxyHandler.Instance.ManageQueryPosition(queryPositionReq);
        }


        /// <summary>
        /// The CQC order and fill queries only send requests; the CQC order and fill events then
        /// refresh the view.
        /// </summary>
        public void QryToraCQCOrders()
        {
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.WF_Extended_Tora_CQC_QryOrder);
            AppProxyHandler.Instance.ManageOrder(req);
        }
        public void QryToraCQCTrades()
        {
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.WF_Extended_Tora_CQC_QryFillDetail);
            AppProxyHandler.Instance.ManageOrder(req);
        }

        public void QryCreditCQCOrders()
        {
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.WF_Extended_Credit_CQC_QryOrder);
            AppProxyHandler.Instance.ManageOrder(req);
        }
        public void QryCreditCQCTrades()
        {
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.WF_Extended_Credit_CQC_QryFillDetail);
            AppProxyHandler.Instance.ManageOrder(req);
        }

        /// <summary>
        /// Sent on each CQC real-time refresh; the answer arrives through the CQC debt event, which
        /// reloads debts.
        /// </summary>
        public void QueryCreditCQCDebt()
        {
            ManageQueryPositionRequest req = new ManageQueryPositionRequest(AppWorkingFlowType.WF_Extended_Credit_CQC_QryDebt);

            AppProxyHandler.Instance.ManageQueryPosition(req);
        }

        /// <summary>
        /// Only sends the request; the view's margin-rate update comes from
        /// Instance_RtnAppInstrument when the proxy raises a margin-rate return.
        /// </summary>
        public void QryInstrumentMarginRate(string instId, string exchangeId)
        {
            ManageQueryPositionRequest queryPositionReq = new ManageQueryPositionRequest(AppWorkingFlowType.WF_ExtendedOffer_CTP_QryMarketRate);
            queryPositionReq.CtpQryInstMarginRate = new CThostFtdcQryInstrumentMarginRateField() { InstrumentID = instId, ExchangeID = exchangeId };

            AppProxyHandler.Instance.ManageQueryPosition(queryPositionReq);
        }

        /// <summary>
        /// Commission-rate counterpart of the margin query, with the same return path.
        /// </summary>
        public void QryInstrumentCommissionRate(string instId, string exchangeId)
        {
            ManageQueryPositionRequest queryPositionReq = new ManageQueryPositionRequest(AppWorkingFlowType.WF_ExtendedOffer_CTP_QryCommissionRate);
            queryPositionReq.CtpQryInstCommissionRate = new CThostFtdcQryInstrumentCommissionRateField() { InstrumentID = instId, ExchangeID = exchangeId };

            AppProxyHandler.Instance.ManageQueryPosition(queryPositionReq);
        }

        /// <summary>
        /// Clears cached quotas before the request so the refreshed list does not mix in stale
        /// entries. It runs on a thread-pool task that is not awaited, so this method can return
        /// before the request is sent.
        /// </summary>
        public void QueryCreditPositionQuota()
        {
            Task.Run(() =>
            {
                positionModel.ClearCreditPositionQuota();
                ManageQueryPositionRequest queryPositionReq = new ManageQueryPositionRequest(AppWorkingFlowType.WF_Extended_Credit_QryPositionQuota);
                queryPositionReq.m_CreditPositionQuotaID = "";
                AppProxyHandler.Instance.ManageQueryPosition(queryPositionReq);
            });
        }
        /// <summary>
        /// Removes every handler the constructor added before disposing its model, and drops the
        /// singleton proxy subscription so the presenter can be collected. The instrument model,
        /// which had no subscriptions, is disposed last.
        /// </summary>
        public void Dispose()
        {
            

            tradeUpdateModel.evtToraOrderUpdated -= TradeUpdateModel_evtToraOrderUpdated;
            tradeUpdateModel.evtToraTradeUpdated -= TradeUpdateModel_evtToraTradeUpdated;
            
            tradeUpdateModel.evtCreditOrderUpdated -= TradeUpdateModel_evtCreditOrderUpdated;
            tradeUpdateModel.evtCreditTradeUpdated -= TradeUpdateModel_evtCreditTradeUpdated;
            
            tradeUpdateModel.evtCtpOrderUpdated -= TradeUpdateModel_evtCtpOrderUpdated;
            tradeUpdateModel.evtCtpTradeUpdated -= TradeUpdateModel_evtCtpTradeUpdated;

            tradeUpdateModel.EvtToraCQCOrderSUpdated -= TradeUpdateModel_EvtToraCQCOrderSUpdated;
            tradeUpdateModel.evtToraCQCTradeUpdated -= TradeUpdateModel_evtToraCQCTradeUpdated;

            tradeUpdateModel.evtCreditCQCOrderUpdated -= TradeUpdateModel_evtCreditCQCOrderUpdated;
            tradeUpdateModel.evtCreditCQCTradeUpdated -= TradeUpdateModel_evtCreditCQCTradeUpdated;

            tradeUpdateModel.OnOptionOrderUpdated-= TradeUpdateModel_OnOptionOrderUpdated;
            tradeUpdateModel.OnOptionCQCOrderUpdated -= TradeUpdateModel_OnOptionCQCOrderUpdated;
            tradeUpdateModel.OnOptionTradeUpdated -= TradeUpdateModel_OnOptionTradeUpdated;
            tradeUpdateModel.OnOptionCQCTradeUpdated -= TradeUpdateModel_OnOptionCQCTradeUpdated;
            

            tradeUpdateModel.Dispose();

            positionModel.OnMvpToraPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
          
            positionModel.OnMvpToraOrderFundDetailUpdate -= PositionModel_OnMvpToraOrderFundDetailUpdate;

            positionModel.OnMvpCreditPositionUpdated -= PositionModel_OnMvpCreditPositionUpdated;
            positionModel.OnMvpCreditOrderFundDetailUpdate -= PositionModel_OnMvpCreditOrderFundDetailUpdate;
            positionModel.OnMvpCreditDebtUpdated -= PositionModel_OnMvpCreditDebtUpdated;
            positionModel.OnMvpCreditRepaymentDataUpdate -= PositionModel_OnMvpCreditRepaymentDataUpdate;
            positionModel.OnMvpCtpPositionUpdated -= PositionModel_OnMvpCtpPositionUpdated;

            positionModel.OnMvpCreditCQCDebtUpdated -= PositionModel_OnMvpCreditCQCDebtUpdated;
            positionModel.OnMvpToraCQCPositionUpdated -= PositionModel_OnMvpToraCQCPositionUpdated;
            positionModel.OnMvpCQCCreditPositionUpdated -= PositionModel_OnMvpCQCCreditPositionUpdated;

            positionModel.OnOptionPositionUpdated -= PositionModel_OnOptionPositionUpdated;
            positionModel.OnOptionCQCPositionUpdated -= PositionModel_OnOptionCQCPositionUpdated;
            positionModel.OnMvpOptionOrderFundDetailUpdated -= PositionModel_OnMvpOptionOrderFundDetailUpdated;
            positionModel.OnMvpCreditBrokerSecurityUpdated -= PositionModel_OnMvpCreditBrokerSecurityUpdated;
            positionModel.OnMvpCreditPositionQuotaUpdated -= PositionModel_OnMvpCreditPositionQuotaUpdated;

            positionModel.Dispose();

            assetModel.OnMvpToraAssetUpdated -= AssetModel_OnMvpToraAssetUpdated;
            assetModel.OnMvpToraCQCAssetUpdated -= AssetModel_OnMvpToraCQCAssetUpdated;

            assetModel.OnMvpCreditRealTimeInfoUpdated -= AssetModel_OnMvpCreditRealTimeInfoUpdated;
            assetModel.OnMvpCreditCQCRealTimeInfoUpdated -= AssetModel_OnMvpCreditCQCRealTimeInfoUpdated;
            
            assetModel.OnMvpCreditAssetUpdated -= AssetModel_OnMvpCreditAssetUpdated;
            assetModel.OnMvpCreditCQCInfoUpdated -= AssetModel_OnMvpCreditCQCInfoUpdated;
            assetModel.OnMvpCtpAssetUpdated -= AssetModel_OnMvpCtpAssetUpdated;

            assetModel.OnOptionAssetUpdated -= AssetModel_OnOptionAssetUpdated;
            assetModel.OnOptionCQCAssetUpdated -= AssetModel_OnOptionCQCAssetUpdated;

            assetModel.Dispose();

            depositeModel.OnMvpToraDepositeUpdated -= DepositeModel_OnMvpToraDepositeUpdated;
            depositeModel.OnMvpToraCQCDepositeUpdated -= DepositeModel_OnMvpToraCQCDepositeUpdated;

            depositeModel.OnMvpCreditDepositeUpdated -= DepositeModel_OnMvpCreditDepositeUpdated;
            depositeModel.OnMvpCreditCQCDepositeUpdated -= DepositeModel_OnMvpCreditCQCDepositeUpdated;

            depositeModel.OnMvpCtpDepositeUpdated -= DepositeModel_OnMvpCtpDepositeUpdated;

            depositeModel.OnOptionDepositeUpdated -= DepositeModel_OnOptionDepositeUpdated;
            depositeModel.OnOptionCQCDepositeUpdated -= DepositeModel_OnOptionCQCDepositeUpdated;
            

            depositeModel.Dispose();

            marketModel.OnToraMarketUpdated -= MarketModel_OnToraMarketUpdated;
            marketModel.OnCtpMarketUpdated -= MarketModel_OnCtpMarketUpdated;

            marketModel.Dispose();

            AppProxyHandler.Instance.RtnAppInstrument -= Instance_RtnAppInstrument;

            securityModel.Dispose();

        }
    }
}
