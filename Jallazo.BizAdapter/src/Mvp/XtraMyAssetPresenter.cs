/*
 * Feeds an asset, position, order and trade view for the stock, credit, futures and option
 * accounts from a set of models. The constructor builds each model and wires its change events to
 * handlers. Each handler either pushes the single changed item into the view or pulls the model's
 * current list and pushes that instead. Most data comes in two forms, a per-node feed and a CQC
 * feed; the per-node handlers return early while the matching Global.CQC*Logind flag is set, so in
 * CQC mode the view is driven by the CQC events. Public Load/Get methods supply the view's first
 * snapshot, and Qry/Req methods send requests through the AppProxyHandler singleton. Dispose
 * detaches the handlers, disposes the models and sets IsDisposed, which ends the two background
 * loops started by the constructor.
 */
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TSTP_CreditTraderApi;
using TSTP_SPTraderApi;
using TSTP_TraderAPI;
using Jallazo.Common.MetaData;
using System.Globalization;
using System.Collections.Concurrent;


namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// Implements IDisposable so the owner can detach this presenter from the AppProxyHandler
    /// singleton's events. As long as those subscriptions exist, the singleton holds a reference to
    /// this object and keeps calling its handlers.
    /// </summary>
    public class XtraMyAssetPresenter : IDisposable
    {

        /// <summary>
        /// Main view for stock, credit and futures data; it is registered with
        /// AppGuiDataSourceDisposer in the constructor. Some handlers call it through ?. and others
        /// call it directly, so the direct ones assume it was passed in non-null.
        /// </summary>
        IXtraMyAssetView<XtraMyAssetPresenter> View;



        //***********XtraMyAssetModel*************

        XtraMyAssetModel assetModel;

        //***********PositionModel*************

        PositionModel positionModel;

        //***********TradeUpdateModel*************

        TradeUpdateModel tradeModel;

        //***********MvpInstrumentModel*************

        MvpInstrumentModel securityModel;

        //***********S05Model *************

        S05Model s05Model;
        /// <summary>
        /// Second S05Model, built with false where s05Model gets true. Its combination-order events
        /// go to the view's credit (Crt) methods, while s05Model's events go to the stock (Stk)
        /// methods.
        /// </summary>
        S05Model s07Model;
        S15Model s15Model;
        S16Model s16Model;

        /// <summary>
        /// Auto-debt model; its records are paired with auto-debt error messages from skEroModel
        /// before they reach the view as conditional orders.
        /// </summary>
        S21Model s21Model;

        MarketUpdateModel marketModel;

        SKEroMsgModel skEroModel;

        SUserDefMsgModel userDefMsgModel;

        /// <summary>
        /// Option view, null until RegisterVw is called; every option event handler returns early
        /// while it is null.
        /// </summary>
        IOptionAssetView<XtraMyAssetPresenter> optionAstVw = null;

        XtraDepositeModel depositeModel;
        S11Model stockPosManModel = null;

        S12Model creditPosManModel = null;

        S09Model stockCondModel = null;

        S10Model creditCondModel = null;

        /// <summary>
        /// Request flag polled by DoQryCondOrder every 500 ms. Setting it several times within one
        /// interval still produces a single query.
        /// </summary>
        bool qryCondOrder = false;
        /// <summary>
        /// Models are created and subscribed before the background task and thread start.
        /// stockCounterData also exists before Instance_RspManageQryToraCounter is subscribed,
        /// because that handler's work writes into it.
        /// </summary>
        public XtraMyAssetPresenter(IXtraMyAssetView<XtraMyAssetPresenter> pView)
        {
            View = pView;
            // Registers the view with the GUI data-source disposer, which is a separate mechanism
            // from this presenter's own Dispose.
            AppGuiDataSourceDisposer.AddView(this.View);
            this.securityModel = new MvpInstrumentModel();

            //****************AssetModel***********
            assetModel = new XtraMyAssetModel();
            assetModel.OnMvpCtpAssetUpdated += new DlgMvpAssetUpdated(AssetModel_OnMvpCtpAssetUpdated);
            assetModel.OnMvpToraAssetUpdated += new DlgMvpAssetUpdatedSingle(AssetModel_OnMvpToraAssetUpdated);
            assetModel.OnMvpCreditRealTimeInfoUpdated += new DlgMvpAssetUpdated(AssetModel_OnMvpCreditRealTimeInfoUpdated);
            assetModel.OnMvpCreditCQCRealTimeInfoUpdated += new DlgMvpCrtAssetUpdated(AssetModel_OnMvpCreditCQCRealTimeInfoUpdated);
            assetModel.OnMvpCreditAssetUpdated += new DlgMvpCreditAssetUpdatedSingle(AssetModel_OnMvpCreditAssetUpdated);
            assetModel.OnMvpCreditCQCAssetUpdated += new DlgMvpAssetUpdated(AssetModel_OnMvpCreditCQCAssetUpdated);
            assetModel.OnMvpToraCQCAssetUpdated += new DlgMvpAssetUpdated(AssetModel_OnMvpToraCQCAssetUpdated);
            assetModel.OnMvpCreditCQCInfoUpdated += new DlgMvpAssetUpdated(AssetModel_OnMvpCreditCQCInfoUpdated);
            assetModel.OnOptionAssetUpdated += new DlgMvpAssetUpdated(AssetModel_OnOptionAssetUpdated);
            assetModel.OnOptionCQCAssetUpdated += new DlgMvpAssetUpdated(AssetModel_OnOptionCQCAssetUpdated);

            //****************PositionModel***********
            positionModel = new PositionModel();
            positionModel.OnMvpCtpPositionUpdated += new DlgMvpPositionUpdated(PositionModel_OnMvpCtpPositionUpdated);
            positionModel.OnMvpToraPositionUpdated += new DlgMvpPositionUpdated(PositionModel_OnMvpToraPositionUpdated);
            positionModel.OnMvpCreditPositionUpdated += new DlgMvpPositionUpdated(PositionModel_OnMvpCreditPositionUpdated);
            positionModel.OnMvpCreditDebtUpdated += new DlgMvpPositionUpdated(PositionModel_OnMvpCreditDebtUpdated);
            positionModel.OnMvpCreditCQCDebtUpdated += new DlgMvpPositionUpdated(PositionModel_OnMvpCreditCQCDebtUpdated);
            positionModel.OnMvpToraCQCPositionUpdated += new DlgMvpCQCPositionUpdated(PositionModel_OnMvpToraCQCPositionUpdated);
            positionModel.OnMvpCQCCreditPositionUpdated += new DlgMvpPositionUpdated(PositionModel_OnMvpCQCCreditPositionUpdated);
            positionModel.OnOptionPositionUpdated += new DlgMvpPositionUpdated(PositionModel_OnOptionPositionUpdated);
            positionModel.OnOptionCQCPositionUpdated += new DlgMvpPositionUpdated(PositionModel_OnOptionCQCPositionUpdated);

            //****************TradeUpdateModel***********
            tradeModel = new TradeUpdateModel();
            tradeModel.evtCtpOrderUpdated += new DlgCtpOrderUpdated(TradeModel_evtCtpOrderUpdated);
            tradeModel.evtCtpTradeUpdated += new DlgCtpTradeUpdated(TradeModel_evtCtpTradeUpdated);
            tradeModel.evtToraOrderUpdated += new DlgToraOrderUpdated(TradeModel_evtToraOrderUpdated);
            tradeModel.EvtToraCQCOrderSUpdated += new DlgToraOrderUpdated(TradeModel_evtToraCQCOrderSUpdated);
            tradeModel.evtToraCQCTradeUpdated += new DlgToraTradeUpdated(TradeModel_evtToraCQCTradeSUpdated);
            tradeModel.evtToraTradeUpdated += new DlgToraTradeUpdated(TradeModel_evtToraTradeUpdated);
            tradeModel.evtToraCondOrderUpdated += new DlgToraCondOrderUpdated(TradeModel_evtToraCondOrderUpdated);
            tradeModel.evtCreditOrderUpdated += tradeModel_evtCreditOrderUpdated;
            tradeModel.evtCreditCQCOrderUpdated += tradeModel_evtCreditCQCOrderUpdated;
            tradeModel.evtCreditTradeUpdated += tradeModel_evtCreditTradeUpdated;
            tradeModel.evtCreditCQCTradeUpdated += tradeModel_evtCreditCQCTradeUpdated;
            tradeModel.evtCreditCondOrderUpdated += new DlgCreditCondOrderUpdated(TradeModel_evtCreditCondOrderUpdated);
            tradeModel.OnOptionOrderUpdated += new EventHandler<TradeUpdateEventArgs>(TradeModel_OnOptionOrderUpdated);
            tradeModel.OnOptionCQCOrderUpdated += new EventHandler<TradeUpdateEventArgs>(TradeModel_OnOptionCQCOrderUpdated);
            tradeModel.OnOptionTradeUpdated += new EventHandler<TradeUpdateEventArgs>(TradeModel_OnOptionTradeUpdated);
            tradeModel.OnOptionCQCTradeUpdated += new EventHandler<TradeUpdateEventArgs>(TradeModel_OnOptionCQCTradeUpdated);
            tradeModel.OnOptionCombOrderUpdated += new EventHandler<TradeUpdateEventArgs>(TradeMdl_OnOptionCombOrderUpdated);
            tradeModel.evtCreditTransferUpdated += M_TradeModel_evtCreditTransferUpdated;
            tradeModel.evtCreditCQCTransferUpdated += M_TradeModel_evtCreditCQCTransferUpdated;
            //****************S05Model***********
            s05Model = new S05Model(true);
            s05Model.evtS05CombOrderUpdated += new OnS05CombOrderUpdated(S05Model_evtS05CombOrderUpdated);
            s07Model = new S05Model(false);
            s07Model.evtS05CombOrderUpdated += new OnS05CombOrderUpdated(S07Model_evtS05CombOrderUpdated);

            s15Model = new S15Model();
            s15Model.SkBelsaRioChanged += S15Model_SkBelsaRioChanged;
            s15Model.SkBelsaRioOprtFailed += S15Model_SkBelsaRioOprtFailed;

            s16Model = new S16Model();
            s16Model.SkBelsaRioChanged += S16Model_SkBelsaRioChanged;
            s16Model.SkBelsaRioOprtFailed += S16Model_SkBelsaRioOprtFailed;

            stockPosManModel = new S11Model();
            stockPosManModel.SkStockPosManOrderChanged += StockPosManModel_SkStockPosManOrderChanged;
            stockPosManModel.SkStockPosManOrderOprtFailed += StockPosManModel_SkStockPosManOrderOprtFailed;

            creditPosManModel = new S12Model();
            creditPosManModel.SkCreditPosManOrderChanged += CreditPosManModel_SkCreditPosManOrderChanged;
            creditPosManModel.SkCreditPosManOrderOprtFailed += CreditPosManModel_SkStockPosManOrderOprtFailed;

            stockCondModel = new S09Model();
            stockCondModel.SkStockCondOrderChanged += new EventHandler<S09ModelEventArgs>(StockCondModel_SkStockCondOrderChanged);

            creditCondModel = new S10Model();
            creditCondModel.SkCreditCondOrderChanged += new EventHandler<S10ModelEventArgs>(CreditCondModel_SkCreditCondOrderChanged);
          
            // Base URL for the per-investor stock counter HTTP query; QueryStockCounterAccountData
            // appends accountId and investorId to it.
            stockCounterURL = AppConfig.Instance.StockCounterQryUrl;
            // Holds the counter results keyed by investor id. A later successful query for the
            // same investor overwrites that investor's entry.
            stockCounterData = new Dictionary<string, AppCounterData>();

            AppProxyHandler.Instance.RspManageQryToraCounter += new DlgHandleResponse(Instance_RspManageQryToraCounter);

            AppProxyHandler.Instance.RspManageDeposite += new DlgHandleResponse(Instance_RspManageDeposite);
            // Runs QueryCQCTradingCounterAcount on a pool thread. It sends the JZ fund queries at
            // once and then repeats them after each long sleep until the presenter is disposed.
            Task t = new Task(QueryCQCTradingCounterAcount);
            t.Start();
            // Background thread, so it does not keep the process alive. It loops until IsDisposed
            // is set, sending a conditional-order query whenever QryCondOrder has raised the flag.
            Thread threadQryCondOrder = new Thread(DoQryCondOrder);
            threadQryCondOrder.IsBackground = true;
            threadQryCondOrder.Start();
            //****************MarketModel***********
            marketModel = new MarketUpdateModel();

            s21Model = new S21Model();
            s21Model.SkAutoDebtTradeChanged += S21Model_SkAutoDebtTradeChanged;
            s21Model.SkAutoDebtTradeOprtFailed+= S21Model_SkAutoDebtTradeOprtFailed;

            //调字典服务
            skEroModel = new SKEroMsgModel();
            skEroModel.SKErroMsgDataChanged += SkEroModel_SKErroMsgDataChanged;

            //调用用户自定义消息服务
            userDefMsgModel = new SUserDefMsgModel();
            userDefMsgModel.SkStockCombCondOrderChanged += UserDefMsgModel_SkStockCombCondOrderChanged;
            userDefMsgModel.SkCreditCombCondOrderChanged += UserDefMsgModel_SkCreditCombCondOrderChanged;

            //资金型鉴权结果
            depositeModel = new XtraDepositeModel();
            depositeModel.OnMvpToraSingleDepositeUpdated += DepositeModel_OnMvpToraSingleDepositeUpdated;
            depositeModel.OnMvpCreditSingleDepositeUpdated += DepositeModel_OnMvpCreditSingleDepositeUpdated;
            depositeModel.OnLastOptionDepositeUpdated += DepositeModel_OnLastOptionDepositeUpdated;
            // Replies to spread order, spread trade and conditional-order queries arrive here;
            // Instance_RtnManageTrade sends them to the view.
            AppProxyHandler.Instance.RtnManageTrade += Instance_RtnManageTrade;
        }

        private void DepositeModel_OnLastOptionDepositeUpdated(object sender, DepositeUpdateEvtArgs e)
        {
            // Only a non-null last deposit record triggers the option refresh. The view re-reads
            // the fund data itself, so nothing from e is forwarded.
            if(e.lastDepositeData != null)
            {
                View?.UpdateJZFundByDeposite(AppAssetType.OPTION);
            }
        }

        private void DepositeModel_OnMvpCreditSingleDepositeUpdated(AppDepositeData data)
        {
            // Same rule as the option case: a null deposit record is ignored, and any other record
            // triggers a CREDIT fund refresh.
            if(data != null)
            {
                View?.UpdateJZFundByDeposite(AppAssetType.CREDIT);
            }
        }

        private void DepositeModel_OnMvpToraSingleDepositeUpdated(AppDepositeData data)
        {
            if (data != null)
            {
                View?.UpdateJZFundByDeposite(AppAssetType.TORA);
            }
        }

        private void UserDefMsgModel_SkCreditCombCondOrderChanged(object sender, SKUserDefMsgModelEventArgs e)
        {
            // Ignores the event arguments and re-reads the model's whole current credit
            // combination list. When the model returns null, the view keeps what it has.
            List<AppCombCondOrderData> curCombCondList = userDefMsgModel.GetCurCrtCombCondOrders();     
            if(curCombCondList != null)
            {
                View.UpdateCrtCombCondOrders(curCombCondList);
            }
        }

        private void UserDefMsgModel_SkStockCombCondOrderChanged(object sender, SKUserDefMsgModelEventArgs e)
        {
            // Stock counterpart of the credit handler above; it reads GetCurStkCombCondOrders and
            // also skips the update on null.
            List<AppCombCondOrderData> curCombCondList = userDefMsgModel.GetCurStkCombCondOrders();
            if (curCombCondList != null)
            {
                View.UpdateStkCombCondOrders(curCombCondList);
            }
        }

        private void SkEroModel_SKErroMsgDataChanged(object sender, SKErroMsgUpdateModelEventArgs e)
        {
            // Only error messages flagged IsAutoDebt reach the view. Null arguments and other
            // error kinds are dropped here, and GetSkAutoDebtOrders attaches such errors to
            // auto-debt rows instead.
            if(e != null
                && e.SKErroMsgData != null
                && e.SKErroMsgData.IsAutoDebt
                )
            {
                View?.UpdateEroMsg(e.SKErroMsgData);    
            }
        }
        public List<BaseData_spread_instrument> LoadSpreadInstrument()
        {
            // Builds a new SwBaseModel on every call and returns its t_spread_instrument list. It
            // returns null when the base data is null.
            return new SwBaseModel().GetSwBaseData()?.t_spread_instrument;
        }
        public MarginStatisticsData GetMarinStatisticsData()
        {
            try
            {
                // ParseExact needs TradingDate to be exactly eight digits in yyyyMMdd form;
                // anything else throws and ends in the catch below, giving null.
                CultureInfo provider = new CultureInfo("zh-CN", true);
                var rst = DateTime.ParseExact(Global.TradingDate, "yyyyMMdd", provider).AddMonths(-3);
                // The range starts on day 01 of the month three months before the trading date.
                // For example, a trading month of 05 gives a begDate of that year's month 02
                // followed by "01".
                string begDate = rst.ToString("yyyyMM")+"01";
                // The end of the range is the trading date itself, so the query spans the previous
                // three calendar months plus the current month so far.
                string stmURL = AppConfig.Instance.MarginStatisticsURl + "daily?t=123&begDate=" + begDate + "&endDate=" + Global.TradingDate + "&qryKey=securityMarginTradingDailyStatistics";
                string jsStr = ApiHttpRequest.HttpGetResult(stmURL);
                if (!string.IsNullOrEmpty(jsStr))
                {
                    MarginStatisticsData mstData = JsonHelper.DeserializeAppData<MarginStatisticsData>(jsStr);
                    // A reply is accepted only when it parses and its code is the string "200". An
                    // empty body, a failed parse or any other code falls through to null.
                    if (mstData != null
                        && mstData.code == "200"
                        )
                    {
                        return mstData;
                    }
                }

            }
            catch (Exception ex)
            {

            }

            return null;
        }

        public void LoadCreditTransfer()
        {
            // In CQC credit mode the list comes from the CQC transfer store, otherwise from the
            // node store. Either list, even null, replaces the view's transfer list.
            if (Global.CQCCreditLogind)
            {
                List<AppCreditTransferData> transfers = tradeModel.GetIniCreditCQCTransfer();
                View?.UpdateCreditTransfers(transfers);
            }
            else
            {
                List<AppCreditTransferData> transfers = tradeModel.GetIniCreditTransfer();
                View?.UpdateCreditTransfers(transfers);
            }
        }

        public void CreditReqQryFundTransferDetail( string accountId,char transferDirection,char eCurryID)
        {
            // Fills the credit API's fund-transfer-detail query from the caller's arguments. The
            // request is sent asynchronously and this method returns nothing.
            TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField qryFundDet = new TSTP_CreditTraderApi.CTORATstpQryFundTransferDetailField();
            qryFundDet.AccountID = accountId;
            qryFundDet.CurrencyID = eCurryID;
            qryFundDet.TransferDirection = transferDirection;

            ManageDeposite40Request req = new ManageDeposite40Request(AppWorkingFlowType.CREDIT_QRY_FUNDTRANSFERDETAL_REQ);
            req.CreditQryFundTransferDetailField = qryFundDet;
            AppProxyHandler.Instance.ManageDeposite(req);
        }

        private void Instance_RspManageDeposite(AppResponse rsp)
        {
            // Handles every deposit reply and routes it by working-flow type to the credit
            // transfer display.
            ManageDepositeResponse drsp = rsp as ManageDepositeResponse;
            // Replies without transfer data are dropped. When a current credit node is set,
            // replies whose ServerId differs from that node's id are also dropped; for example,
            // with node id 2, a reply from server 3 is ignored.
            if (drsp.toraTransfer == null
                || (MtpNodeManger.Dft.CurCRTNode != null && drsp.toraTransfer.ServerId != MtpNodeManger.Dft.CurCRTNodeId)
                )
                return;
            if (drsp.workingFlowType == AppWorkingFlowType.CREDIT_QRY_FUNDTRANSFER_TOBANK_REQ)
            {
                // For the to-bank query the view is updated only when the response status is Erro.
                // The to-future query below updates only on success.
                if (drsp.ResponseStatus == AppResponseStatus.Erro)
                {
                    View?.UpdateCreditTransfFund(drsp.toraTransfer);

                }
            }
            if (drsp.workingFlowType == AppWorkingFlowType.CREDIT_QRY_FUNDTRANSFER_TOFUTURE_REQ)
            {
                if (drsp.ResponseStatus == AppResponseStatus.Sucessed)
                {
                    View?.UpdateCreditTransfFund(drsp.toraTransfer);

                }
            }
            if (drsp.workingFlowType == AppWorkingFlowType.CREDIT_QRY_BANKAGENTMNY_REQ)
            {
                // For the two money queries any reply that survives the guard above is shown,
                // whatever its status; this inner null check always passes at that point.
                if(drsp.toraTransfer != null)
                {

                    View?.UpdateCreditTransfFund(drsp.toraTransfer);
                }
            }
            if (drsp.workingFlowType == AppWorkingFlowType.CREDIT_QRY_MNY_REQ)
            {
                if (drsp.toraTransfer != null)
                {

                    View?.UpdateCreditTransfFund(drsp.toraTransfer);
                }
            }    


        }
        #region Securities
        public List<AppInstrumentData> LoadStockSecurity()
        {
            return securityModel.GetToraInstruments();
        }

        public AppInstrumentData FindSecurity(string pSecurityId, string pExchangeId)
        {
            // Instruments are keyed as securityId.exchangeId; for example, security 600000 on
            // exchange 1 is looked up as "600000.1". The same key format is used by the
            // conditional-order handlers.
            string key = pSecurityId + "." + pExchangeId;
            return securityModel.FindSecurity(key);
           
        }

        #endregion
        #region Positions
        public List<AppCommonPositionData> LoadPositions(bool isCtp)
        {
            // The CTP branch ignores the CQC login flag and always reads CTP positions.
            if (isCtp)
            {
                return positionModel.GetCtpPositions();
            }
            else
            {
                // When the CQC stock account is logged in, an empty or null CQC list returns null
                // rather than falling back to the node positions.
                if (Global.CQCStockLogind)
                {
                    List<AppCommonPositionData> toraPositions = positionModel.GetStockAllCQCPositions();
                    if (toraPositions != null
                        && toraPositions.Count > 0
                        )
                    {
                        return toraPositions;
                    }
                    else
                        return null;
                }
                else
                    return positionModel.GetToraPositions(false);
            }
        }
        #endregion
      
        #region  Stock Orders


        public List<AppToraOrderData> LoadStockOrders()
        {
            // Only toraOrders is used on the non-CQC path; ctpOrders exists because
            // GetInitOrderData fills both outputs.
            List<AppCtpOrderData> ctpOrders;
            List<AppToraOrderData> toraOrders;
            // Besides returning the list, both paths replace the view's stock order list. Every
            // call, including the ones made by TryCalcStkLocalTrade, therefore refreshes the view.
            if(Global.CQCStockLogind)
            {
                List<AppToraOrderData> toraCQCOrders = tradeModel.GetToraCQCOrders();
                if (View != null)
                {
                    View.UpdateToraOrderList(toraCQCOrders);
                }
                return toraCQCOrders;
            }
            else
            {
                // false here and true in LoadFutureOrders select the pass over the initial order
                // data; each caller keeps only the output list it needs.
                tradeModel.GetInitOrderData(out ctpOrders, out toraOrders, false);
                if (View != null)
                {
                    View.UpdateToraOrderList(toraOrders);
                }
                return toraOrders;
            }    
        }
        #endregion

        #region Future Orders
        public List<AppCtpOrderData> LoadFutureOrders()
        {
            List<AppCtpOrderData> ctpOrders;
            List<AppToraOrderData> toraOrders;
            tradeModel.GetInitOrderData(out ctpOrders, out toraOrders, true);
            return ctpOrders;
        }
        #endregion

        public List<AppCommonFillData> LoadTrades(bool isCtp)
        {
            List<AppCommonFillData> toraTrades;
            // The CQC trade list is used only for the stock side and only when it is non-null.
            // Otherwise both sides fall back to the initial trade data.
            if (Global.CQCStockLogind && !isCtp)
            {
                List<AppCommonFillData> toraCQCTrades = tradeModel.GetToraCQCTrade();
                if(toraCQCTrades!=null)
                {
                    return toraCQCTrades;
                }
            }
            toraTrades = tradeModel.GetInitTradeData(false);
            // A null trade list is returned unchanged; the filters below only run on a real list.
            if (toraTrades == null) return toraTrades;
            // One shared list holds both sides, and the isCtp flag picks which asset-class name
            // literal to keep.
            if (isCtp)
            {
                return toraTrades.Where(x => x.AssetClassName == "期货").ToList();
            }
            else
            {
                return toraTrades.Where(x => x.AssetClassName == "股票").ToList();
            }
        }
        #region Credit Security
        /// <summary>
        /// 获取信用柜台账户
        /// </summary>
        /// <returns></returns>
        public List<AppCreditSecurityData> LoadCreditSecurity()
        {
            // Returns the security model's credit security list unchanged.
            return securityModel.GetCreditSecurities();
        }
        #endregion

        #region Credit Positions

        public List<AppCreditPositionData> LoadCreditPositions()
        {
            // Prefers CQC credit positions whenever that list is non-empty, without checking the
            // login flag. It falls back to node positions when the list is null or empty.
            List<AppCreditPositionData> results = positionModel.GetCQCCreditPositions();
            if (results != null 
                && results.Count > 0)
            {
                return results;
            }
            else
                return positionModel.GetCreditPositions(false);   
        }

        #endregion

        #region Credit Orders
        public List<AppCreditOrderData> LoadCreditOrders()
        {
            // In CQC credit mode the CQC list is returned as is, even when empty. Trades below
            // instead fall back to node data when the CQC list is empty.
            if (Global.CQCCreditLogind)
            {
                List<AppCreditOrderData> results = tradeModel.GetCreditCQCOrders();
                return results;
            }
            else
                return tradeModel.GetCreditOrders(false);

        }
        #endregion

        #region Credit Trade

        public List<AppCreditTradeData> LoadCreditTrades()
        {
            if (Global.CQCCreditLogind)
            {
                List<AppCreditTradeData> results = tradeModel.GetCreditCQCTrades();
                if (results != null && results.Count > 0)
                {
                    return results;
                }
            }
            return tradeModel.GetCreditTrades(false);
        }
        #endregion

        public AppCreditSecurityData FindCreditSecurity(string pKey)
        {
            // pKey uses the same securityId.exchangeId form that
            // TradeModel_evtCreditCondOrderUpdated builds from SecurityID and ExchangeIDStr.
            return securityModel.FindCreditSecurity(pKey);
        }

        public AppAssetData LoadAsset(bool isCtp)
        {
            // Returns the CTP asset for either value of isCtp.
            return assetModel.GetCtpAsset();

        }


        public List<AppAssetData> LoadToraAllAsset()
        {
            // Node-side stock assets; the CQC counterpart is below. GetToraAllAsset chooses
            // between them by login state.
            return assetModel.GetAllToraAsset(false);
        }

        public List<AppAssetData> LoadCQCToraAllAsset()
        {
            return assetModel.GetCQCAllToraAsset(false);
        }


        public List<AppAssetData> GetToraAllAsset(bool isNode = true)
        {
            // In CQC stock mode isNode is not used; the CQC list is always read with false.
            if (Global.CQCStockLogind)
            {
                return assetModel.GetCQCAllToraAsset(false); 
            }
            else
            {
                return assetModel.GetAllToraAsset(isNode);
            }

        }

        public List<AppCounterData> LoadStcokCounteAsset()
        {
            // Returns a copy of the counter values taken at call time; later query results do not
            // change the returned list.
            return stockCounterData.Values.ToList();
        }

        #region 仓位下单信息 
        /// <summary>
        /// async void: the caller gets no Task and cannot await or observe errors. The list reaches
        /// the view from a pool thread, possibly null if s05Model is.
        /// </summary>
        public async void LoadStkCombOrders()
        {
            await Task.Run(() => {
                List<S05CombOrderData> curCombOrders = s05Model?.GetS05CombOrders(false);
                View?.UpdateStkCombOrders(curCombOrders);
            });
          
        }
        public async void LoadCrtCombOrders()
        {
            await Task.Run(() => {
                // Same pattern for credit combination orders from s07Model, sent to the view's Crt
                // method.
                List<S05CombOrderData> curCombOrders = s07Model?.GetS05CombOrders(false);

                View?.UpdateCrtCombOrders(curCombOrders);
            });
        }
        #endregion

       
        #region Credit Asset

        public List<AppCreditTradingAccountData> LoadCreditAsset()
        {
            return assetModel.GetAllCreditAsset();
        }

        #endregion

        #region Credit RealTimeInfo

        public List<AppCreditRealTimeCreditInfoData> LoadCreditRealTimeInfo(bool isCurNode = true)
        {
            // isCurNode defaults to true here; the per-node real-time handler calls this with
            // false.
            return assetModel.GetCreditRealTimeInfo(isCurNode);
        }
        public List<AppCreditRealTimeCreditInfoData> LoadCreditCQCRealTimeInfo()
        {
            return assetModel.GetCQCRealTimeCreditInfo(false);
        }

        /// <summary>
        /// Reused by GetCreditCQCRealTimeInfo on the non-CQC path. Every call clears and refills
        /// this same instance, so a list returned earlier changes when the method is called again.
        /// </summary>
        List<AppCreditRealTimeCreditInfoData> creditRealTimeList = new List<AppCreditRealTimeCreditInfoData>();
        public List<AppCreditRealTimeCreditInfoData> GetCreditCQCRealTimeInfo()
        {
           
            if (Global.CQCCreditLogind)
            {
                // The CQC path returns the model's list directly and does not touch
                // creditRealTimeList.
                return assetModel.GetCQCRealTimeCreditInfo(false);
            }
            else
            {
                List<AppCreditRealTimeCreditInfoData>  realList = assetModel.GetCreditRealTimeInfo(false);
                // The list is cleared before the copy, so a null model result returns an empty
                // shared list rather than null.
                creditRealTimeList.Clear();
                if (realList != null)
                {
                    creditRealTimeList.AddRange(realList);
                }
                return creditRealTimeList;
            }

        }

        #endregion

        #region Credit Info
        public AppCreditInvestorCreditInfoData LoadCreditInfo()
        {
            // Reads the current-node credit info (true), unlike the CQC variant below, which
            // returns a list.
            return assetModel.GetCreditInfo(true);
        }

        public List<AppCreditInvestorCreditInfoData> LoadCreditCQCInfo()
        {
            return assetModel.GetCreditCQCInfo();
        }

        #endregion

        #region Credit debts
        public async void LoadCreditDebts()
        {
            // Runs on a pool thread. It prefers CQC debts when that list is non-empty and
            // otherwise pushes the node debts (true), which may be null or empty.
            await Task.Run(() =>
            {
                List<AppCreditCreditDebtData> debts = positionModel.GetCreditCQCDebts();
                if (debts != null && debts.Count > 0)
                {
                    View?.UpdateCreditDebts(debts);
                }
                else
                {
                    List<AppCreditCreditDebtData> debtsDts = positionModel.GetCreditDebts(true);
                    View?.UpdateCreditDebts(debtsDts);
                }
            });
        }
        #endregion
     
        public void QryToraCQCOrders()
        {
            // Each Qry method only sends a request through AppProxyHandler; none of them waits for
            // or returns the answer.
            ManageOrderRequest orderReq = new ManageOrderRequest(AppWorkingFlowType.TORA_ORDERACTION_QRY_REQ);
            AppProxyHandler.Instance.ManageOrder(orderReq);
        }
        public void QryToraCQCTrades()
        {
            ManageOrderRequest orderReq = new ManageOrderRequest(AppWorkingFlowType.TORA_TRADE_QRY_REQ);
            AppProxyHandler.Instance.ManageOrder(orderReq);
        }
        public void QryCreditCQCOrders()
        {
            ManageOrderRequest orderReq = new ManageOrderRequest(AppWorkingFlowType.CREDIT_ORDERACTION_QRY_REQ);
            AppProxyHandler.Instance.ManageOrder(orderReq);
        }
        public void QryCreditCQCTrades()
        {
            ManageOrderRequest orderReq = new ManageOrderRequest(AppWorkingFlowType.CREDIT_TRADE_QRY_REQ);
            AppProxyHandler.Instance.ManageOrder(orderReq);
        }
        public void QueryCreditCQCDebt()
        {
            // The CQC credit debt query goes through the position channel rather than the order
            // channel used by the queries above.
            ManageQueryPositionRequest positionReq = new ManageQueryPositionRequest(AppWorkingFlowType.CREDIT_DEBT_QRY_REQ);
        
            AppProxyHandler.Instance.ManageQueryPosition(positionReq);
        }
      
        public void QryCreditCQCTransfers()
        {
            ManageOrderRequest orderReq = new ManageOrderRequest(AppWorkingFlowType.CREDIT_TRANSFER_QRY_REQ);
           
            AppProxyHandler.Instance.ManageOrder(orderReq);
        }
        /// <summary>
        /// Sends the fund-transfer-detail request with no query fields filled in, unlike
        /// CreditReqQryFundTransferDetail, which sets the account, currency and direction.
        /// </summary>
        public void QryCreditCQCFundTransferDetail()
        {
            ManageDeposite40Request orderReq = new ManageDeposite40Request(AppWorkingFlowType.CREDIT_QRY_FUNDTRANSFERDETAL_REQ);
   
            AppProxyHandler.Instance.ManageDeposite(orderReq);
        }

        #region PositionModel

        void PositionModel_OnMvpCreditDebtUpdated(bool bUpdateToGui = false)
        {
            // Both debt events end in LoadCreditDebts, which decides between CQC and node debts
            // itself. The bUpdateToGui argument is therefore not used.
            LoadCreditDebts();      
        }

        void PositionModel_OnMvpCreditCQCDebtUpdated(bool bUpdateToGui = false)
        {
            LoadCreditDebts();
        }

        void PositionModel_OnMvpCreditPositionUpdated(bool bUpdateToGui = false)
        {
            // In CQC credit mode node position events are ignored; CQC updates come through
            // PositionModel_OnMvpCQCCreditPositionUpdated.
            if (Global.CQCCreditLogind)
            {
                return;
            }
            else
            {
                List<AppCreditPositionData> credittoraPositions = positionModel.GetCreditPositions(false);
                if (credittoraPositions == null)
                    return;
                this.View.UpdateCreditPosition(credittoraPositions);
            }


        }

        void PositionModel_OnMvpCQCCreditPositionUpdated(bool bUpdateToGui = false)
        {
            // Pushes the full CQC credit position list on every event; a null list leaves the view
            // unchanged.
            List<AppCreditPositionData> credittoraPositions = positionModel.GetCQCCreditPositions();
            if (credittoraPositions == null)
                return;
            this.View.UpdateCreditPosition(credittoraPositions);
        }
        void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui)
        {
            // Node stock position events are ignored while the CQC stock account is logged in.
            if (Global.CQCStockLogind)
            {
                return;
            }
            else
            {
                List<AppCommonPositionData> toraPositions = positionModel.GetToraPositions(false);
                if (toraPositions == null)
                    return;
                this.View.UpdateToraPosition(toraPositions);
            }  
        }
        void PositionModel_OnMvpToraCQCPositionUpdated(AppCommonPositionData data)
        {         
            // A null item means the whole CQC position set changed, so the full list is re-read. A
            // non-null item updates only that row in the view.
            if (data == null)
            {
                List<AppCommonPositionData> toraPositions = positionModel.GetStockAllCQCPositions();
                if (toraPositions == null)
                    return;
                this.View.UpdateToraPosition(toraPositions);
            }
            else
            {
                this.View.UpdateToraPosition(data);
            }
        }
        void PositionModel_OnMvpCtpPositionUpdated(bool bUpdateToGui)
        {

            // CTP position events are not gated by any login flag.
            List<AppCommonPositionData> CtpPositions = positionModel.GetCtpPositions();
            if (CtpPositions == null)
                return;

            this.View.UpdateCtpPosition(CtpPositions);

        }

        #endregion

        #region AssetModel
        void AssetModel_OnMvpCreditRealTimeInfoUpdated()
        {
            // Node real-time credit info is ignored in CQC credit mode. Otherwise the node list
            // (isCurNode false) replaces the view's credit asset.
            if (Global.CQCCreditLogind)
            {
                return;
            }
            else
            {
                List<AppCreditRealTimeCreditInfoData> creaditRealTimeInfo = LoadCreditRealTimeInfo(false);
                if (creaditRealTimeInfo == null)
                    return;
                this.View.UpdateCreditAsset(creaditRealTimeInfo);
            }


        }

        void AssetModel_OnMvpCreditCQCRealTimeInfoUpdated(bool upToGui)
        {
            // With upToGui false nothing happens. With true, a CQC debt query is sent first and
            // then the CQC real-time info is pushed to the view.
            if(upToGui)
            {
                this.QueryCreditCQCDebt();
                List<AppCreditRealTimeCreditInfoData> creaditRealTimeInfo = assetModel.GetCQCRealTimeCreditInfo(false);
                if (creaditRealTimeInfo == null)
                    return;
                this.View.UpdateCreditAsset(creaditRealTimeInfo);
            }
     
        
        }
        void AssetModel_OnMvpCreditCQCAssetUpdated()
        {
            // CQC credit account data goes to the same UpdateCreditAsset view method that also
            // receives real-time info lists.
            List<AppCreditTradingAccountData> creaditToraAsset = assetModel.GetCQCCreditAllToraAsset();
            if (creaditToraAsset == null)
                return;
            this.View.UpdateCreditAsset(creaditToraAsset);
        }
        void AssetModel_OnMvpCreditAssetUpdated(AppCreditTradingAccountData data)
        {
            if (Global.CQCCreditLogind)
            {
                return;
            }
            else
            {
                // The single changed account passed in is not used; the whole node credit account
                // list is re-read and pushed.
                List<AppCreditTradingAccountData> creaditToraAsset = assetModel.GetAllCreditAsset();
                if (creaditToraAsset == null)
                    return;
                this.View.UpdateCreditAsset(creaditToraAsset);
            }


        }
        void AssetModel_OnMvpToraAssetUpdated(AppAssetData data)
        {
            if (Global.CQCStockLogind)
            {
                return;
            }
            else
            {
                // The changed item is not used; the full node asset list is pushed together with
                // the current stock counter values.
                List<AppAssetData> toraAsset = assetModel.GetAllToraAsset(false);
                if (toraAsset == null)
                    return;
                this.View.UpdateToraAsset(toraAsset, stockCounterData.Values.ToList());
            }
        }
        void AssetModel_OnMvpToraCQCAssetUpdated()
        {
            List<AppAssetData> toraAsset = assetModel.GetCQCAllToraAsset(false);
            if (toraAsset == null)
                return;
            // CQC assets go to a separate view method but carry the same counter snapshot as the
            // node path.
            this.View.UpdateCQCAsset(toraAsset, stockCounterData.Values.ToList());
        }
        void AssetModel_OnMvpCreditCQCInfoUpdated()
        {
            // The view is only told to refresh; no data is passed.
            View.UpdateCreditInfo();
        }

        void AssetModel_OnMvpCtpAssetUpdated()
        {

            // The CTP asset is re-read from the model on every event; a null asset skips the
            // update.
            AppAssetData CtpAssest = assetModel.GetCtpAsset();
            if (CtpAssest == null)
                return;
            this.View.UpdateCtpAsset(CtpAssest);

        }
        #endregion
        #region TradeUpdateModel
        void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            // Node stock fills are ignored in CQC stock mode; CQC fills arrive through
            // TradeModel_evtToraCQCTradeSUpdated.
            if (Global.CQCStockLogind)
            {
                return;
            }
            else
                this.View.UpdateToraTrade(data);
        }
        void TradeModel_evtToraCondOrderUpdated(AppToraCondOrderData data)
        {
            // Only orders with no security name are enriched. A found instrument fills the name,
            // price tick and previous close; otherwise the name falls back to the raw SecurityID.
            if (string.IsNullOrEmpty(data.SecurityName))
            {
                AppInstrumentData securityData = securityModel.FindSecurity(data.SecurityID + "." + data.ExchangeID);
                if (securityData != null)
                {
                    data.SecurityName = securityData.SecurityName;
                    data.PriceTick = securityData.PriceTick;
                    data.PreClosePrice = securityData.PreClosePrice;
                }
                else
                {
                    data.SecurityName = data.SecurityID;
                }
            }
            AppConditionalOrderData aData = new AppConditionalOrderData(data);
            // An append condition that is set (not '\0') with a positive price marks the row as
            // type 3 and keeps the source order on it. For example, an AppendConditionPrice of 0
            // leaves the type as the constructor set it.
            if(data.mAppendContingentCondition != '\0'
                && data.AppendConditionPrice > 0)
            {
                aData.ContingentConditionType = 3;
                aData.condOrderdata = data;
            }
            this.View.UpdateStkCondOrder(aData, SKOperationType.OPERATION_CHANGE);
        }
        void TradeModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            // In CQC stock mode node order events still reach the view when flagged as error
            // orders; all others are left to the CQC feed.
            if (Global.CQCStockLogind)
            {
                if(data.isErroOrder)
                {
                    this.View.UpdateToraOrder(data);
                }
          
            }
            else
                this.View.UpdateToraOrder(data);
        }
        void TradeModel_evtToraCQCOrderSUpdated(AppToraOrderData data)
        {
            // A null item means the CQC order set was reloaded, so the full list replaces the
            // view's list; a null list leaves the view unchanged.
            if (data == null)
            {
                List<AppToraOrderData> toraCQCOrders = tradeModel.GetToraCQCOrders();
                if (toraCQCOrders != null)
                {
                    this.View.UpdateToraOrderList(toraCQCOrders);
                }
            }
            else
            {
                this.View.UpdateToraOrder(data);
            }
        }
        void TradeModel_evtToraCQCTradeSUpdated(AppCommonFillData data)
        {
            // Same null-means-reload rule for CQC stock fills, using the view's list method
            // instead of the single-row one.
            if (data == null)
            {
                List<AppCommonFillData> toraCQCtrade = tradeModel.GetToraCQCTrade();
                if (toraCQCtrade != null)
                {
                    this.View.UpdateToraTradeList(toraCQCtrade);
                }
            }
            else
            {
                this.View.UpdateToraTrade(data);
            }
        }
        void TradeModel_evtCtpTradeUpdated(AppCommonFillData data)
        {
            // CTP orders and fills pass straight to the view with no login-flag check.
            this.View.UpdateCtpTrade(data);
        }

        void TradeModel_evtCtpOrderUpdated(AppCtpOrderData data)
        {
            this.View.UpdateCtpOrder(data);
        }

        void tradeModel_evtCreditTradeUpdated(AppCreditTradeData data)
        {
            // The empty branch drops node credit trades in CQC credit mode.
            if(Global.CQCCreditLogind)
            {
            }
            else
            this.View.UpdateCreditTrade(data);
        }
        void tradeModel_evtCreditCQCTradeUpdated(AppCreditTradeData data)
        {
           
           // A non-null trade updates one row. Null passes the full CQC trade list to the list
           // overload of UpdateCreditTrade, even when that list is null.
           if(data != null)
            {
                this.View.UpdateCreditTrade(data);
            }
            else
            {
                List<AppCreditTradeData> toraCQCtrade = tradeModel.GetCreditCQCTrades();
                this.View.UpdateCreditTrade(toraCQCtrade);
            }
            
        }
        void tradeModel_evtCreditOrderUpdated(AppCreditOrderData data)
        {
            if(Global.CQCCreditLogind)
            {
                // As with stock orders, CQC credit mode still lets node orders through when
                // IsErrorOccured is set.
                if(data.IsErrorOccured)
                {
                    this.View.UpdateCreditOrder(data);
                }
                    
            }
            else
                this.View.UpdateCreditOrder(data);
        }

        void tradeModel_evtCreditCQCOrderUpdated(AppCreditOrderData data)
        {
            // A null item makes the full CQC credit order list replace the view's rows.
            if (data != null)
            {
                this.View.UpdateCreditOrder(data);
            }
            else
            {
                List<AppCreditOrderData> toraCQCorder = tradeModel.GetCreditCQCOrders();
                this.View.UpdateCreditOrder(toraCQCorder);
            }

        }


        private void M_TradeModel_evtCreditTransferUpdated(AppCreditTransferData data)
        {
            // Both transfer events reload the whole transfer list; LoadCreditTransfer picks the
            // CQC or node store by login state.
            LoadCreditTransfer();      
        }
        private void M_TradeModel_evtCreditCQCTransferUpdated(AppCreditTransferData data)
        {
            LoadCreditTransfer();
        }
        void TradeModel_evtCreditCondOrderUpdated(AppCreditCondOrderData data)
        {
            // Credit conditional orders are always enriched, keyed by SecurityID and
            // ExchangeIDStr, even when a name is already set. A miss sets the name to the
            // SecurityID.
            AppCreditSecurityData securityData = securityModel.FindCreditSecurity(data.SecurityID + "." + data.ExchangeIDStr);
            if (securityData != null)
            {
                data.SecurityName = securityData.SecurityName;
                data.PriceTick = securityData.PriceTick;
                data.PreClosePrice = securityData.PreClosePrice;
            }
            else
            {
                data.SecurityName = data.SecurityID;
            }
            AppConditionalOrderData aData = new AppConditionalOrderData(data);
            // Same type-3 rule as the stock handler, but the source order is kept in
            // condCreditOrderdata.
            if (data.AppendContingentCondition != '\0'
                && data.AppendConditionPrice > 0)
            {
                aData.ContingentConditionType = 3;
                aData.condCreditOrderdata = data;
            }

            this.View.UpdateCrtCondOrder(aData, SKOperationType.OPERATION_CHANGE);
        }
        #endregion

        #region Refresh

        private void QueryCQCTradingCounterAcount()
        {         
            // IsDisposed is checked only when the sleep ends. A presenter disposed mid-sleep is
            // noticed only on the next wake.
            while(true)
            {
                if (this.IsDisposed)
                {
                    return;
                }
                QueryCQCTradingCounterAcountSingle();
                // 3000 * 1000 ms is 3,000,000 ms, which is 50 minutes between rounds of JZ fund
                // queries.
                Thread.Sleep(3000 * 1000);
            }
        }

        /// <summary>
        /// Credit department id cached from the first credit account. Once non-empty it is kept for
        /// later calls and not re-read.
        /// </summary>
        string creditDepId = "";

        public void QueryCQCTradingCounterAcountSingle(AppAssetType assetType = AppAssetType.All)
        {
            // assetType All sends all three queries; TORA, CREDIT or OPTION sends only that one.
            // Each is also skipped when that account type has no logged-in user id.
            if (Global.LoginedStockUserId != null && (assetType == AppAssetType.All || assetType == AppAssetType.TORA))
            {
                var jsonRequest = new TSTP_TraderAPI.CTORATstpReqInquiryJZFundField();
                jsonRequest.AccountID = Global.LoginedStockAccountId;
                jsonRequest.CurrencyID = '1';
                // The stock query is sent with an empty department id; the credit and option
                // queries need one and are skipped without it.
                jsonRequest.DepartmentID = "";
                ManageDeposite40Request req = new ManageDeposite40Request(AppWorkingFlowType.TORA_QRY_MONTH_REQ);
                req.ToraInquiryJZFund = jsonRequest;
                AppProxyHandler.Instance.ManageDeposite(req);

            }
            if (Global.LoginedCreditUserId != null && (assetType == AppAssetType.All || assetType == AppAssetType.CREDIT))
            {
                // While no department id is known, it is taken from the first credit account. With
                // no accounts yet, the credit query is skipped this round.
                if (string.IsNullOrEmpty(creditDepId))
                {
                    List<AppCreditTradingAccountData> Caccount = this.assetModel.GetAllCreditAsset();   
                    if (Caccount != null && Caccount.Count > 0)
                    {
                        creditDepId = Caccount[0].DepartmentID;
                    }
                }

                if (!string.IsNullOrEmpty(creditDepId))
                {
                    var jsonRequest = new TSTP_CreditTraderApi.CTORATstpReqInquiryJZFundField();
                    jsonRequest.AccountID = Global.LoginedCreditAccountId;
                    jsonRequest.CurrencyID = '1';
                    jsonRequest.DepartmentID = creditDepId;
                    ManageDeposite40Request req = new ManageDeposite40Request(AppWorkingFlowType.CREDIT_QRY_MONTH_REQ);
                    req.CreditInquiryJZFund = jsonRequest;
                    AppProxyHandler.Instance.ManageDeposite(req);
                }
            }
            if (Global.LoginedOptionUserId != null && (assetType == AppAssetType.All || assetType == AppAssetType.OPTION))
            {
                // Unlike credit, the option department and account ids are read again from the
                // first option account on every call. Both must be non-empty for the query to be
                // sent.
                var depId = string.Empty;
                string accountId = string.Empty;
                List<AppOptionTradingAccountData> Caccount = this.assetModel.GetOptionAsset();
   
                if (Caccount != null && Caccount.Count > 0)
                {
                    depId = Caccount[0].DepartmentID;
                    accountId = Caccount[0].AccountID;
                }
                if (!string.IsNullOrEmpty(depId) && !string.IsNullOrEmpty(accountId))
                {
                    var jsonRequest = new TSTP_SPTraderApi.CTORATstpSPReqInquiryJZFundField();
                    jsonRequest.AccountID = accountId;
                    jsonRequest.CurrencyID = '1';
                    jsonRequest.DepartmentID = depId;
                    ManageDeposite40Request req = new ManageDeposite40Request(AppWorkingFlowType.OPTION_QRY_MONTH_REQ);
                    req.OptionInquiryJZFund = jsonRequest;
                    AppProxyHandler.Instance.ManageDeposite(req);
                }
            }
        }

        

        #endregion

        #region 股票柜台账户
        void Instance_RspManageQryToraCounter(AppResponse rsp)
        {
            // The response content is not used. The reply only triggers a fresh counter query on a
            // pool thread, so the response thread does not block on HTTP calls.
            Task.Run(new Action(QueryStockCounterAccountData));
        }

        string stockCounterURL;
        Dictionary<string, AppCounterData> stockCounterData;
        void QueryStockCounterAccountData()
        {
            // Runs only when a stock user is logged in and the full user id is exactly 12
            // characters long; otherwise nothing is queried.
            if (Global.LoginedStockUserId == null
                || Global.LoginedStockUserIdAll.Length != 12
                )
                return;
          
            // One HTTP query is sent per TORA investor returned by LoginAccountManager; a null
            // list skips the loop.
            List<String> investorIds = LoginAccountManager.Default.GetInvestors(AppAssetType.TORA,true);
            var qryStr = string.Empty;
            if (!string.IsNullOrEmpty(Global.LoginedStockUserId) && investorIds != null)
            {
                foreach (var investorId in investorIds)
                {
                    qryStr = this.stockCounterURL + "?accountId=" + Global.LoginedStockAccountId + "&investorId=" + investorId;
                    if (!string.IsNullOrEmpty(qryStr))
                    {
                        QueryStockCounterAccountData(qryStr, investorId);
                    }
                }     
            }
            // The view gets all stored entries, including ones kept from earlier rounds, and only
            // when at least one exists.
            if (stockCounterData != null
                && stockCounterData.Values.Count >0)
            {
                View.UpdateToraCounterAsset(stockCounterData.Values.ToList());
            }
     
        }


        void QueryStockCounterAccountData(string qryStr, string inverstorId)
        {
            AppCounterDataRoot results = null;
            string strResults = "";
            try
            {
                // A failed HTTP call or parse is logged and leaves results null, so the entry
                // already stored for this investor stays as it was.
                strResults = ApiHttpRequest.HttpGetResult(qryStr);
                results = JsonHelper.DeserializeAppData<AppCounterDataRoot>(strResults);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Info("现货查询柜台接口出错");
            }

            if (results != null)
            {
                // Only reply code 200 stores data. Any other code also keeps the previous entry
                // for this investor.
                if (results.code == 200)
                {
                    stockCounterData[inverstorId] = results.data;
                }
            }
        }


        #endregion

        public int GetPriceTick(string key)
        {
            // Price tick lookup, using the same key format as FindSecurity.
            return securityModel.GetPriceTick(key);
        }

        #region S05Model
        void S05Model_evtS05CombOrderUpdated(S05CombOrderData data, SKOperationType optType)
        {
            // Stock combination-order changes from s05Model go to the view with their operation
            // type.
            View?.UpdateStkCombOrder(data,optType);
        }
        void S07Model_evtS05CombOrderUpdated(S05CombOrderData data, SKOperationType optType)
        {
            View?.UpdateCrtCombOrder(data, optType);
        }
        #endregion

        #region 条件单
        public List<AppConditionalOrderData> GetSkCondOrders()
        {
            List<AppConditionalOrderData> rst = new List<AppConditionalOrderData>();
            // S09 stock conditional orders are wrapped as they are, with no security enrichment or
            // type marking. The result is an empty list rather than null when there are none.
            List<S09CondOrderData> skCondOrders = stockCondModel.GetCurSkCondOrders();
            if(skCondOrders != null 
                && skCondOrders.Count > 0)
            {
                skCondOrders.ForEach(x => {
                     AppConditionalOrderData aData = new AppConditionalOrderData(x);                  
                    rst.Add(aData);
                });
            }
            return rst;
        }

        /// <summary>
        /// 获取系统内部条件单列表
        /// </summary>
        /// <returns></returns>
        public List<AppConditionalOrderData> GetToraCondOrders()
        {
          
            List<AppConditionalOrderData> rst = new List<AppConditionalOrderData>();
            // Builds the same rows as TradeModel_evtToraCondOrderUpdated, except that a missing
            // instrument leaves SecurityName empty instead of falling back to SecurityID.
            List<AppToraCondOrderData> skAllOrders = tradeModel.GetToraCondOrders(false);
            if (skAllOrders != null
                && skAllOrders.Count > 0)
            {
                skAllOrders.ForEach(x => {
                    if(string.IsNullOrEmpty(x.SecurityName))
                    {
                        AppInstrumentData securityData = securityModel.FindSecurity(x.SecurityID + "." +x.ExchangeID);
                        if (securityData != null)
                        {
                            x.SecurityName = securityData.SecurityName;
                            x.PriceTick = securityData.PriceTick;
                            x.PreClosePrice = securityData.PreClosePrice;
                        }
                    }
                    AppConditionalOrderData aData = new AppConditionalOrderData(x);
                    if(x.mAppendContingentCondition != '\0'
                        && x.AppendConditionPrice > 0)
                    {
                        aData.ContingentConditionType = 3;
                        aData.condOrderdata = x;
                    }
                    rst.Add(aData);
                });
            }
            return rst;
        }

   

        public List<AppConditionalOrderData> GetCreditCondOrders()
        {
            List<AppConditionalOrderData> rst = new List<AppConditionalOrderData>();
            // Credit conditional orders are enriched without a name check and get the type-3
            // marking; a missing security leaves the fields as received.
            List<AppCreditCondOrderData> skAllOrders = tradeModel.GetCreditCondOrders(false);
            if (skAllOrders != null
                && skAllOrders.Count > 0)
            {
                skAllOrders.ForEach(x => {
                    AppCreditSecurityData creditData = securityModel.FindCreditSecurity(x.SecurityID + "." + x.ExchangeIDStr);
                    if (creditData != null)
                    {
                        x.SecurityName = creditData.SecurityName;
                        x.PriceTick = creditData.PriceTick;
                        x.PreClosePrice = creditData.PreClosePrice;
                    }
                    AppConditionalOrderData aData = new AppConditionalOrderData(x);
                    if (x.AppendContingentCondition != '\0'
                        && x.AppendConditionPrice > 0)
                    {
                        aData.ContingentConditionType = 3;
                        aData.condCreditOrderdata = x;
                    }
                    rst.Add(aData);
                });
            }
            return rst;
        }


        public List<AppConditionalOrderData> GetCreditSkCondOrders()
        {
            List<AppConditionalOrderData> rst = new List<AppConditionalOrderData>();
            // Credit-side counterpart of GetSkCondOrders over S10 orders; it also returns an empty
            // list, not null, when none exist.
            List<S10CondOrderData> skCondOrders = creditCondModel.GetCurSkCondOrders();
            if (skCondOrders != null
                && skCondOrders.Count > 0)
            {
                skCondOrders.ForEach(x => {
                    AppConditionalOrderData aData = new AppConditionalOrderData(x);
                    rst.Add(aData);
                });
            }
            return rst;
        }
        #endregion


        #region S21Model
        private void S21Model_SkAutoDebtTradeOprtFailed(object sender, SkAutoDebtTradeModelEventArgs e)
        {
            if(e != null)
            {
                // The row key is the order's PrmKey. When the order or its key is missing, the
                // sequence id text is used instead; for example, SeqId 17 gives the key "17".
                string ptKey = e.stockAutoDebtOrderData!=null ? e.stockAutoDebtOrderData.PrmKey : "";
                if(string.IsNullOrEmpty(ptKey))
                {
                    ptKey = e.SeqId.ToString();
                }
                View?.UpdateTradeIfo(e.SeqId, ptKey, e.IsSccessed, e.operationType, e.errMsg);
            }
        }

        private void S21Model_SkAutoDebtTradeChanged(object sender, SkAutoDebtTradeModelEventArgs e)
        { 
            // Pairs the changed record with the first auto-debt error whose StrategyId equals
            // szAutoDebtID. When none matches, Find yields null and the row is built without an
            // error.
            SKErroMsgData sKErroMsgData = skEroModel.GetSKErroMsgList().Find(x => x.IsAutoDebt && x.StrategyId == e.stockAutoDebtOrderData.szAutoDebtID);
            AppConditionalOrderData aData = new AppConditionalOrderData(e.stockAutoDebtOrderData, sKErroMsgData);
            View.UpdateStkCondOrder(aData, e.operationType);
        }
        /// <summary>
        /// 获取系统内部条件单列表
        /// </summary>
        /// <returns></returns>
        public List<AppConditionalOrderData> GetSkAutoDebtOrders()
        {

            List<AppConditionalOrderData> rst = new List<AppConditionalOrderData>();
            // Every current auto-debt record becomes a conditional-order row, matched to its error
            // message the same way as the change handler.
            List<AutoDebtData> skAllTrades = s21Model.GetCurAutoDebtTrades();

            if (skAllTrades != null
                && skAllTrades.Count > 0)
            {
                skAllTrades.ForEach(x => {
                    SKErroMsgData sKErroMsgData = skEroModel.GetSKErroMsgList().Find(t => t.IsAutoDebt && t.StrategyId == x.szAutoDebtID);
                    AppConditionalOrderData aData = new AppConditionalOrderData(x, sKErroMsgData);
                    rst.Add(aData);
                });
            }
            return rst;
        }
        #endregion

        #region S15Model
        private void S15Model_SkBelsaRioChanged(object sender, SkGTTeadeModelEventArgs e)
        {
            if(e!=null)
            {
                // Stock records from s15Model go to the Stk view methods; s16Model below feeds the
                // Crt ones.
                View?.UpdateStkBelsaRio(e.stockPosManOrderData, e.operationType);
            }
        }

        private void S15Model_SkBelsaRioOprtFailed(object sender, SkGTTeadeModelEventArgs e)
        {
            if (e != null)
            {
                // The failure row is keyed by the record's NodeKey, or an empty string when no
                // record came with the event.
                var szPmdID = e.stockPosManOrderData != null ? e.stockPosManOrderData.NodeKey : "";
                View?.UpdateStkTradeInfo(e.SeqId, szPmdID, e.IsSccessed, e.operationType, e.errMsg);
            }
        }

        public List<BelsaRioRecordData> GetStkBelsaRioData()
        {
            // Keeps only records whose szUserID equals the full stock user id.
            return s15Model.GetCurSkBelsaRios()
                .FindAll(x=>x.szUserID== Global.LoginedStockUserIdAll);
        }

        #endregion
        #region
        private void S16Model_SkBelsaRioChanged(object sender, SkGTTeadeModelEventArgs e)
        {
            if (e != null)
            {
                View?.UpdateCrtBelsaRio(e.creditPosManOrderData, e.operationType);
            }
        }

        private void S16Model_SkBelsaRioOprtFailed(object sender, SkGTTeadeModelEventArgs e)
        {
            if (e != null)
            {
                var szPmdID = e.creditPosManOrderData != null ? e.creditPosManOrderData.NodeKey : "";
                View?.UpdateCrtTradeInfo(e.SeqId, szPmdID, e.IsSccessed, e.operationType, e.errMsg);
            }
        }

        public List<BelsaRioRecordData> GetCrtBelsaRioData()
        {
            // Reads from a newly built S16Model rather than the subscribed s16Model field. It then
            // keeps records of the full credit user id.
            return new S16Model().GetCurSkBelsaRios().FindAll(x=> x.szUserID== Global.LoginedCreditUserIdAll);
        }

        #endregion
        #region S11Model
        private void StockPosManModel_SkStockPosManOrderChanged(object sender, SkPosManModelEventArgs e)
        {
            // Records in Delete status are not passed to the view.
            if (e.stockPosManOrderData.cStatus== SKPosManOrder_Status.PosManOrder_Status_Delete)
                return;      
            View.UpdateStkSkPosManData(new AppSkPosManData(e.stockPosManOrderData),e.operationType);
        }

        private void StockPosManModel_SkStockPosManOrderOprtFailed(object sender, SkPosManModelEventArgs e)
        {
            // Despite the event name, the view is called only when isSuccess is true; failed
            // operations do not reach the view here.
            if (e.isSuccess)
            {
                View.DoStockPosManOrderOprtSuccess(new AppSkPosManData(e.stockPosManOrderData),e.operationType);
            }
        }

       

        /// <summary>
        /// 获取系统内部仓管下单
        /// </summary>
        /// <returns></returns>
        public List<AppSkPosManData> GetStkSkPosManDatas()
        {
            List<AppSkPosManData> results = new List<AppSkPosManData>();

            // For each pos-man order, the locally traded volume is looked up among the stock
            // orders and stored in iTradeFromLocal before wrapping.
            List<S11PosManData> skPosManDatas = stockPosManModel.GetCurSkPosManOrders(false);

            if (skPosManDatas != null
                && skPosManDatas.Count > 0)
            {
                skPosManDatas.ForEach(x => {
                    // Each lookup calls LoadStockOrders again, which reloads the order list and
                    // refreshes the view's order list once per pos-man entry.
                    int localTradedVol = TryCalcStkLocalTrade(x.NodeKey);
                    x.iTradeFromLocal = localTradedVol;
                    AppSkPosManData aData = new AppSkPosManData(x);
                    results.Add(aData);
                });
            }
            return results;
        }
        #endregion
        #region S12Model
        private void CreditPosManModel_SkCreditPosManOrderChanged(object sender, SkPosManModelEventArgs e)
        {
            // Credit records in Delete status are skipped, matching the stock handler.
            if (e.creditPosManOrderData.cStatus == SKPosManOrder_Status.PosManOrder_Status_Delete)
                return;
            View.UpdateCrtSkPosManData(new AppSkPosManData(e.creditPosManOrderData),e.operationType);
        }

        private void CreditPosManModel_SkStockPosManOrderOprtFailed(object sender, SkPosManModelEventArgs e)
        {
            if (e.isSuccess)
            {
                // Credit counterpart: only a successful operation is forwarded.
                View.DoCreditPosManOrderOprtSuccess(new AppSkPosManData(e.creditPosManOrderData),e.operationType);
            }
        }
        private void StockCondModel_SkStockCondOrderChanged(object sender, S09ModelEventArgs e)
        {  
            // The condition char picks the row type. 'b' gives type 1 and copies the related child
            // order id from szRelativeParam2, 'c' gives type 2, and any other value keeps the
            // constructor's type.
            AppConditionalOrderData aData = new AppConditionalOrderData(e.condOrderData);
            // 子单处理
            if ((char)e.condOrderData.cContingentCondition2=='b')
            {     
                aData.ContingentConditionType = 1;
                aData.childszCondOrderID = e.condOrderData.szRelativeParam2;
            }
            // 触发后自动删除
            if ((char)e.condOrderData.cContingentCondition2 == 'c')
            {
                aData.ContingentConditionType = 2;
            }

            View.UpdateStkCondOrder(aData, e.operationType);
        }

        private void CreditCondModel_SkCreditCondOrderChanged(object sender, S10ModelEventArgs e)
        {
            // Same 'b'/'c' mapping for credit conditional orders, sent to the Crt view method.
            AppConditionalOrderData aData = new AppConditionalOrderData(e.condOrderData);
            // 子单处理
            if ((char)e.condOrderData.cContingentCondition2 == 'b')
            {
                aData.ContingentConditionType = 1;
                aData.childszCondOrderID = e.condOrderData.szRelativeParam2;
            }
            // 触发后自动删除
            if ((char)e.condOrderData.cContingentCondition2 == 'c')
            {
                aData.ContingentConditionType = 2;
            }


            View.UpdateCrtCondOrder(aData, e.operationType);
        }
        /// <summary>
        /// 获取系统内部仓管下单
        /// </summary>
        /// <returns></returns>
        public List<AppSkPosManData> GetCrtSkPosManDatas()
        {
            List<AppSkPosManData> results = new List<AppSkPosManData>();

            // Same local-volume step as the stock version, using credit orders through
            // TryCalcCrtLocalTrade.
            List<S12PosManData> crtskPosManDatas = creditPosManModel.GetCurSkPosManOrders(false);

            if (crtskPosManDatas != null
                && crtskPosManDatas.Count > 0)
            {
                crtskPosManDatas.ForEach(x => {
                    int localTradedVol = TryCalcCrtLocalTrade(x.NodeKey);
                    x.iTradeFromLocal = localTradedVol;
                    AppSkPosManData aData = new AppSkPosManData(x);
                    results.Add(aData);
                });
            }
            return results;
        }
        #endregion

        #region CondAutoDebt order margin
        int TryCalcStkLocalTrade(string key)
        {
            // Keeps orders whose SInfo starts with "pmd" and returns VolumeTraded of the first one
            // whose ServerId_suffix equals key. When nothing matches, it returns 0.
            var nodeKeyOrders = LoadStockOrders().FindAll(x => IsLocalStockPosManOrder(x));

            if (nodeKeyOrders.Count > 0)
            {
                foreach (AppToraOrderData orderData in nodeKeyOrders)
                {
                    // Replace removes every "pmd" occurrence and Substring(1) drops the next
                    // character. For example, SInfo "pmd_42" becomes "42", and with ServerId 3 it
                    // matches key "3_42".
                    var tradeData = orderData.SInfo.Replace("pmd", "").Substring(1);
                    if (orderData.ServerId + "_" + tradeData == key)
                    {
                        return orderData.VolumeTraded;
                    }
                }
            }

            return 0;
        }
        int TryCalcCrtLocalTrade(string key)
        {
            // Credit orders are filtered by the same SInfo prefix, but the key suffix comes from
            // IInfo instead.
            var nodeKeyOrders = LoadCreditOrders().FindAll(x => isLocalCreditPosManOrder(x));

            if (nodeKeyOrders.Count > 0)
            {
                foreach (AppCreditOrderData orderData in nodeKeyOrders)
                {
                    var tradeData = orderData.IInfo.ToString();
                    if (orderData.ServerId + "_" + tradeData == key)
                    {
                        return orderData.VolumeTraded;
                    }
                }
            }

            return 0;
        }
        private bool IsLocalStockPosManOrder(AppToraOrderData orderData)
        {
            // An order counts as local pos-man only when its SInfo starts with "pmd".
            return orderData.SInfo.StartsWith("pmd");
        }
        private bool isLocalCreditPosManOrder(AppCreditOrderData orderData)
        {
            return orderData.SInfo.StartsWith("pmd");
        }
        #endregion


        #region Option
        public void RegisterVw(IOptionAssetView<XtraMyAssetPresenter> vw)
        {
            // Must be called before LoadOptionIniData, which uses optionAstVw without a null
            // check; until then the option event handlers do nothing.
            this.optionAstVw = vw;
        }
        public async void LoadOptionIniData()
        {
            // Pushes orders, trades, positions and assets to the option view, each chosen by the
            // CQC option login flag. It then sends the assets to the main view as well.
            await Task.Run(() =>
            {
                optionAstVw.UpdateOptionOrders(GetOptionOrders());
                optionAstVw.UpdateOptionTrades(GetOptionTrades());
                optionAstVw.UpdateOptionPosition(GetOptionPositions());
                optionAstVw.UpdateOptionAsset(GetOptionAssets());
                // GetOptionAssets is called a second time here, so the two views get separately
                // fetched lists.
                View.UpdateOptionAsset(GetOptionAssets());
            });
  
        }

        public List<AppOptionOrderData> GetOptionOrders()
        {
            // Each option getter reads the CQC store when the CQC option account is logged in and
            // the node store otherwise.
            if (Global.CQCOptionLogind)
                return this.tradeModel.GetOptionCQCOrders();
            else
                return this.tradeModel.GetOptionOrders();
        }

        List<AppOptionTradeData> GetOptionTrades()
        {
            if (Global.CQCOptionLogind)
                return this.tradeModel.GetOptionCQCTrades();
            else
                return this.tradeModel.GetOptionTrades();
        }

        List<AppOptionPositionData> GetOptionPositions()
        {
            if (Global.CQCOptionLogind)
                return this.positionModel.GetOptionCQCPositions();
            else
                return this.positionModel.GetOptionPositions();
        }

        public List<AppOptionTradingAccountData> GetOptionAssets()
        {
            if (Global.CQCOptionLogind)
                return this.assetModel.GetCQCOptionAsset();
            else
                return this.assetModel.GetOptionAsset();
        }

   

        void TradeModel_OnOptionTradeUpdated(object sender, TradeUpdateEventArgs e)
        {
            // Node option fills update one row, and only outside CQC option mode.
            if (optionAstVw == null || Global.CQCOptionLogind)
                return;
            this.optionAstVw.UpdateOptionTrade((e.updatedData as AppOptionTradeData));
        }
        void TradeModel_OnOptionCQCTradeUpdated(object sender, TradeUpdateEventArgs e)
        {
            if (optionAstVw == null)
                return;

            // CQC fill events reload the whole list through GetOptionTrades, which reads the CQC
            // store in CQC mode.
            optionAstVw.UpdateOptionTrades(GetOptionTrades());
        }

        void TradeModel_OnOptionOrderUpdated(object sender, TradeUpdateEventArgs e)
        {
            // Node option order events are ignored in CQC option mode and when no option view is
            // registered.
            if (optionAstVw == null || Global.CQCOptionLogind)
                return;

            optionAstVw.UpdateOptionOrder(e.updatedData as AppOptionOrderData);
        }
        void TradeModel_OnOptionCQCOrderUpdated(object sender, TradeUpdateEventArgs e)
        {
            if (optionAstVw == null)
                return;

            // CQC order events replace the whole option order list.
            optionAstVw.UpdateOptionOrders(GetOptionOrders());
        }
        void PositionModel_OnOptionPositionUpdated(bool bUpdateToGui = false)
        {
            // Node position events refresh the full option position list, outside CQC mode only.
            if (optionAstVw == null || Global.CQCOptionLogind)
                return;

            optionAstVw.UpdateOptionPosition(GetOptionPositions());
        }

        void PositionModel_OnOptionCQCPositionUpdated(bool bUpdateToGui = false)
        {
            // CQC position events are not gated by the login flag; GetOptionPositions picks the
            // store.
            if (optionAstVw == null)
                return;

            optionAstVw.UpdateOptionPosition(GetOptionPositions());
        }

        void AssetModel_OnOptionAssetUpdated()
        {
            // Both the option view and the main view get the asset list, fetched once for each.
            if (optionAstVw == null || Global.CQCOptionLogind)
                return;

            optionAstVw.UpdateOptionAsset(GetOptionAssets());
            View.UpdateOptionAsset(GetOptionAssets());
        }
        public void UpdateOptionAsset()
        {
            // Public form of the node asset handler, applying the same gates and pushing to both
            // views.
            if (optionAstVw == null || Global.CQCOptionLogind)
                return;
            optionAstVw.UpdateOptionAsset(GetOptionAssets());
            View.UpdateOptionAsset(GetOptionAssets());
        }
        void AssetModel_OnOptionCQCAssetUpdated()
        {
            // CQC asset events need only a registered option view and also update both views.
            if(optionAstVw == null)
                return;
            optionAstVw.UpdateOptionAsset(GetOptionAssets());
            View.UpdateOptionAsset(GetOptionAssets());
        }

        #region 组合下单
        void TradeMdl_OnOptionCombOrderUpdated(object sender, TradeUpdateEventArgs e)
        {
            // The combination order inputs are re-read in full, and an empty or null list does not
            // reach the view.
            List<AppOptionCombOrderData> inputs = tradeModel.GetOptionCombOrders();
            if (inputs != null && inputs.Count > 0)
                this.optionAstVw?.UpdateCombOrderInputs(inputs);
        }
      

        #endregion
        #endregion
        
        public void QryStkCombCondData()
        {
            // Skips the query unless the stock SK account is logged in.
            if (!Global.SkStockLogined())
                return;

            // Stock and credit use the same working-flow type; the message key ("stkcomb" here,
            // "crtcomb" below) tells them apart.
            ManageSKUserDefRequest req = new ManageSKUserDefRequest(AppWorkingFlowType.SKUSERDEF_STOCKCOMB_COND_REQ);
            req.UserMsgFld = new stUserDefineMsg();
            req.UserMsgFld.szKey = "stkcomb";

            AppProxyHandler.Instance.ManageSkUserDefMsg(req);
        }

        public void QryCrtCombCondData()
        {
            // Same query as QryStkCombCondData, gated on the credit SK login instead.
            if (!Global.SkCreditLogined())
                return;

            ManageSKUserDefRequest req = new ManageSKUserDefRequest(AppWorkingFlowType.SKUSERDEF_STOCKCOMB_COND_REQ);
            req.UserMsgFld = new stUserDefineMsg();
            req.UserMsgFld.szKey = "crtcomb";

            AppProxyHandler.Instance.ManageSkUserDefMsg(req);
        }
        /// <summary>
        /// 控件结果返回
        /// </summary>
        /// <param name="rsp"></param>
        private void Instance_RtnManageTrade(AppResponse rsp)
        {
            // Routes trade-channel replies by working-flow type. Only successful replies of the
            // three listed types reach the view; every other type is ignored.
            ManageTradeResponse tdRsp = rsp as ManageTradeResponse;
            var tdFlowType = tdRsp.WorkingFlowType;

            switch (tdFlowType)
            {
                case AppWorkingFlowType.COMM_PRICSPREAD_RSP:
                    if (tdRsp.ResponseStatus == AppResponseStatus.Sucessed)
                        View?.UpdateSpreadOrder(tdRsp.jallazoSpreadOrderData.data);
                    break;
                case AppWorkingFlowType.COMM_CHECKSPREAD_RSP:
                    if (tdRsp.ResponseStatus == AppResponseStatus.Sucessed)
                        View?.UpdateSpreadTrade(tdRsp.jallazoSpreadTradeData.data);
                    break;
                // The conditional-order query sent by InsertQryCondOrder is answered on this
                // channel under the same flow type.
                case AppWorkingFlowType.COMM_SK_COND_QRY_REQ:
                    if (tdRsp.ResponseStatus == AppResponseStatus.Sucessed)
                        View?.UpdateCondOrder(tdRsp.jallazoCondOrderData.data);
                    break;
            }
        }

        void DoQryCondOrder()
        {
            // Checks the flag every 500 ms until IsDisposed is set. After a send it clears the
            // flag, so repeated QryCondOrder calls in one interval give one query.
            while(!IsDisposed)
            {
                if(qryCondOrder)
                {
                    InsertQryCondOrder();
                    qryCondOrder = false;
                }
                Thread.Sleep(500);
            }
        }
        public void InsertQryCondOrder()
        {
            // Sends the query straight away; QryCondOrder instead defers the send to the polling
            // thread.
            ManageOrderRequest req = new ManageOrderRequest(AppWorkingFlowType.COMM_SK_COND_QRY_REQ);
            req.JallazoCondOrderQry = new JallazoCondOrderQry();
            AppProxyHandler.Instance.ManageOrder(req);
        }
        public void QryCondOrder()
        {
            // Only raises the flag; the query is sent within about 500 ms by DoQryCondOrder.
            this.qryCondOrder = true;
        }
        public void ReqQryStockOrderActionCount()
        {
            AppWorkingFlowType wf = AppWorkingFlowType.TORA_ORDERACTION_COUNT_REQ;
            // Declared as null first so the lambda can refer to itself and unsubscribe once its
            // own reply arrives.
            DlgHandleResponse handleResponse = null;
            handleResponse = rsp =>
            {
                ManageQueryPositionResponse positionRsp = (ManageQueryPositionResponse)rsp;

                // Replies of other flow types on the same event are ignored and leave the handler
                // attached. It detaches only after the first reply matching wf.
                if (positionRsp.WorkingFlowType == wf)
                {
                    View?.UpdateToraOrderActionCount(positionRsp.rspData);
                    AppProxyHandler.Instance.RspManageQueryPosition -= handleResponse;
                }
            };
            // The handler is attached before the request is sent so a fast reply is not missed.
            AppProxyHandler.Instance.RspManageQueryPosition += handleResponse;
            AppProxyHandler.Instance.ManageQueryPosition(new ManageQueryPositionRequest(wf));
        }
        public void ReqQryCreditOrderActionCount()
        {
            // Same one-shot reply pattern for the credit order-action count.
            AppWorkingFlowType wf = AppWorkingFlowType.CREDIT_ORDERACTION_COUNT_REQ;
            DlgHandleResponse handleResponse = null;
            handleResponse = rsp =>
            {
                ManageQueryPositionResponse positionRsp = (ManageQueryPositionResponse)rsp;

                if (positionRsp.WorkingFlowType == wf)
                {
                    View?.UpdateCreditOrderActionCount(positionRsp.rspData);
                    AppProxyHandler.Instance.RspManageQueryPosition -= handleResponse;
                }
            };
            AppProxyHandler.Instance.RspManageQueryPosition += handleResponse;
            AppProxyHandler.Instance.ManageQueryPosition(new ManageQueryPositionRequest(wf));
        }
        public void ReqQryOptionOrderActionCount()
        {
            // Same one-shot reply pattern for the option order-action count.
            AppWorkingFlowType wf = AppWorkingFlowType.OPTION_ORDERACTION_COUNT_REQ;
            DlgHandleResponse handleResponse = null;
            handleResponse = rsp =>
            {
                ManageQueryPositionResponse positionRsp = (ManageQueryPositionResponse)rsp;

                if (positionRsp.WorkingFlowType == wf)
                {
                    View?.UpdateOptionOrderActionCount(positionRsp.rspData);
                    AppProxyHandler.Instance.RspManageQueryPosition -= handleResponse;
                }
            };
            AppProxyHandler.Instance.RspManageQueryPosition += handleResponse;
            AppProxyHandler.Instance.ManageQueryPosition(new ManageQueryPositionRequest(wf));
        }
        public AppMarketData GetMarketDataByInst(string pSecurityId, string pExchangeId)
        {
            string key = pSecurityId + "." + pExchangeId;
            // Returns cached market data for securityId.exchangeId. When nothing is cached, it
            // subscribes to the instrument and returns null, so callers must ask again later.
            AppMarketData oriMarketData = marketModel.GetMarketByInst(key, false, true);
            if(oriMarketData == null)
            {
                ManageApiMarketSubscriptionRequest marketReq = new ManageApiMarketSubscriptionRequest(AppWorkingFlowType.MARKET_SUBSCRIBE_REQ);
                // The exchange id string is translated into the TORA exchange char that keys the
                // subscription map.
                char toraExchange = EnumTranslateHelper.Instance.GetEnumByValue("ToraExchangeId", pExchangeId);
                marketReq.SubStockMap[toraExchange] = new List<string>() { pSecurityId };
                AppProxyHandler.Instance.ManageApiMarketSubscription(marketReq);
            }
            return oriMarketData;
        }




        #region  IDispose

        public void Dispose()
        {
            // Removing with a new delegate instance works because delegates compare equal when
            // target and method match. Each model is detached before it is disposed, so no handler
            // runs on a disposed model.
            assetModel.OnMvpCtpAssetUpdated -= new DlgMvpAssetUpdated(AssetModel_OnMvpCtpAssetUpdated);
            assetModel.OnMvpToraAssetUpdated -= new DlgMvpAssetUpdatedSingle(AssetModel_OnMvpToraAssetUpdated);
            assetModel.OnMvpCreditRealTimeInfoUpdated -= new DlgMvpAssetUpdated(AssetModel_OnMvpCreditRealTimeInfoUpdated);
            assetModel.OnMvpCreditCQCRealTimeInfoUpdated -= new DlgMvpCrtAssetUpdated(AssetModel_OnMvpCreditCQCRealTimeInfoUpdated);
            assetModel.OnMvpCreditAssetUpdated -= new DlgMvpCreditAssetUpdatedSingle(AssetModel_OnMvpCreditAssetUpdated);
            assetModel.OnMvpToraCQCAssetUpdated -= new DlgMvpAssetUpdated(AssetModel_OnMvpToraCQCAssetUpdated);
            assetModel.OnMvpCreditCQCInfoUpdated -= new DlgMvpAssetUpdated(AssetModel_OnMvpCreditCQCInfoUpdated);
            assetModel.OnOptionAssetUpdated -= new DlgMvpAssetUpdated(AssetModel_OnOptionAssetUpdated);
            assetModel.OnOptionCQCAssetUpdated -= new DlgMvpAssetUpdated(AssetModel_OnOptionCQCAssetUpdated);
            assetModel.Dispose();
            //****************PositionModel***********
            positionModel.OnMvpCtpPositionUpdated -= new DlgMvpPositionUpdated(PositionModel_OnMvpCtpPositionUpdated);
            positionModel.OnMvpToraPositionUpdated -= new DlgMvpPositionUpdated(PositionModel_OnMvpToraPositionUpdated);
            positionModel.OnMvpCreditPositionUpdated -= new DlgMvpPositionUpdated(PositionModel_OnMvpCreditPositionUpdated);
            positionModel.OnMvpCreditDebtUpdated -= new DlgMvpPositionUpdated(PositionModel_OnMvpCreditDebtUpdated);
            positionModel.OnMvpCreditCQCDebtUpdated -= new DlgMvpPositionUpdated(PositionModel_OnMvpCreditCQCDebtUpdated);
            positionModel.OnMvpToraCQCPositionUpdated -= new DlgMvpCQCPositionUpdated(PositionModel_OnMvpToraCQCPositionUpdated);
            positionModel.OnMvpCQCCreditPositionUpdated -= new DlgMvpPositionUpdated(PositionModel_OnMvpCQCCreditPositionUpdated);
            positionModel.OnOptionPositionUpdated -= new DlgMvpPositionUpdated(PositionModel_OnOptionPositionUpdated);
            positionModel.OnOptionCQCPositionUpdated -= new DlgMvpPositionUpdated(PositionModel_OnOptionCQCPositionUpdated);
            positionModel.Dispose();
            //****************TradeUpdateModel***********
            tradeModel.evtCtpOrderUpdated -= new DlgCtpOrderUpdated(TradeModel_evtCtpOrderUpdated);
            tradeModel.evtCtpTradeUpdated -= new DlgCtpTradeUpdated(TradeModel_evtCtpTradeUpdated);
            tradeModel.evtToraOrderUpdated -= new DlgToraOrderUpdated(TradeModel_evtToraOrderUpdated);
            tradeModel.EvtToraCQCOrderSUpdated -= new DlgToraOrderUpdated(TradeModel_evtToraCQCOrderSUpdated);
            tradeModel.evtToraCQCTradeUpdated -= new DlgToraTradeUpdated(TradeModel_evtToraCQCTradeSUpdated);
            tradeModel.evtToraTradeUpdated -= new DlgToraTradeUpdated(TradeModel_evtToraTradeUpdated);
            tradeModel.evtToraCondOrderUpdated -= new DlgToraCondOrderUpdated(TradeModel_evtToraCondOrderUpdated);
            tradeModel.evtCreditOrderUpdated -= tradeModel_evtCreditOrderUpdated;
            tradeModel.evtCreditCQCOrderUpdated -= tradeModel_evtCreditCQCOrderUpdated;
            tradeModel.evtCreditTradeUpdated -= tradeModel_evtCreditTradeUpdated;
            tradeModel.evtCreditCQCTradeUpdated -= tradeModel_evtCreditCQCTradeUpdated;
            tradeModel.evtCreditCondOrderUpdated -= TradeModel_evtCreditCondOrderUpdated;
            tradeModel.OnOptionOrderUpdated -= new EventHandler<TradeUpdateEventArgs>(TradeModel_OnOptionOrderUpdated);
            tradeModel.OnOptionCQCOrderUpdated -= new EventHandler<TradeUpdateEventArgs>(TradeModel_OnOptionCQCOrderUpdated);
            tradeModel.OnOptionTradeUpdated -= new EventHandler<TradeUpdateEventArgs>(TradeModel_OnOptionTradeUpdated);
            tradeModel.OnOptionCQCTradeUpdated -= new EventHandler<TradeUpdateEventArgs>(TradeModel_OnOptionCQCTradeUpdated);
            tradeModel.OnOptionCombOrderUpdated -= new EventHandler<TradeUpdateEventArgs>(TradeMdl_OnOptionCombOrderUpdated);
            tradeModel.evtCreditTransferUpdated -= M_TradeModel_evtCreditTransferUpdated;
            tradeModel.evtCreditCQCTransferUpdated -= M_TradeModel_evtCreditCQCTransferUpdated;
            tradeModel.Dispose();
            //****************S05Model***********
            s05Model.evtS05CombOrderUpdated -= new OnS05CombOrderUpdated(S05Model_evtS05CombOrderUpdated);
            s05Model.Dispose();
            s07Model.evtS05CombOrderUpdated -= new OnS05CombOrderUpdated(S07Model_evtS05CombOrderUpdated);
            s07Model.Dispose();
            //****************S09条件单***********
            stockCondModel.SkStockCondOrderChanged -= StockCondModel_SkStockCondOrderChanged;
            stockCondModel.Dispose();
            //****************S11仓管下单***********
            stockPosManModel.SkStockPosManOrderChanged -= StockPosManModel_SkStockPosManOrderChanged;
            stockPosManModel.SkStockPosManOrderOprtFailed -= StockPosManModel_SkStockPosManOrderOprtFailed;
            stockPosManModel.Dispose();
            //****************S12仓管下单***********
            creditPosManModel.SkCreditPosManOrderChanged -= CreditPosManModel_SkCreditPosManOrderChanged;
            creditPosManModel.SkCreditPosManOrderOprtFailed -= CreditPosManModel_SkStockPosManOrderOprtFailed;
            creditPosManModel.Dispose();

            s15Model.SkBelsaRioChanged -= S15Model_SkBelsaRioChanged;
            s15Model.SkBelsaRioOprtFailed -= S15Model_SkBelsaRioOprtFailed;
            s15Model.Dispose();
            s16Model.SkBelsaRioChanged -= S16Model_SkBelsaRioChanged;
            s16Model.SkBelsaRioOprtFailed -= S16Model_SkBelsaRioOprtFailed;
            s16Model.Dispose();

            //****************MvpInstrumentModel***********
            securityModel.Dispose();
            // Setting the flag ends DoQryCondOrder within about 500 ms; the counter loop notices
            // it only when its current sleep ends.
            IsDisposed = true;

            // Detaches from the AppProxyHandler singleton so its responses no longer reach this
            // presenter or keep it alive.
            AppProxyHandler.Instance.RspManageQryToraCounter -= Instance_RspManageQryToraCounter;
            AppProxyHandler.Instance.RspManageDeposite -= Instance_RspManageDeposite;
            AppProxyHandler.Instance.RtnManageTrade -= Instance_RtnManageTrade;

            marketModel.Dispose();

            s21Model.SkAutoDebtTradeChanged -= S21Model_SkAutoDebtTradeChanged;
            s21Model.SkAutoDebtTradeOprtFailed -= S21Model_SkAutoDebtTradeOprtFailed;
            s21Model.Dispose();

            skEroModel.SKErroMsgDataChanged -= SkEroModel_SKErroMsgDataChanged;
            skEroModel.Dispose();

            userDefMsgModel.SkStockCombCondOrderChanged -= UserDefMsgModel_SkStockCombCondOrderChanged;
            userDefMsgModel.SkCreditCombCondOrderChanged -= UserDefMsgModel_SkCreditCombCondOrderChanged;
            userDefMsgModel.Dispose();
            creditCondModel.SkCreditCondOrderChanged -= CreditCondModel_SkCreditCondOrderChanged;
            creditCondModel.Dispose();

        }



        #endregion
        /// <summary>
        /// Read by both background loops to decide when to stop; only Dispose sets it.
        /// </summary>
        private bool IsDisposed = false;
    }
}
