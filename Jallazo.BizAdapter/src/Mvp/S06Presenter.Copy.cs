/*
 * Drives the S06 strategy screen by linking a main view and four optional sub-views (basket,
 * instrument, order, fee) to several data models and to the shared AppProxyHandler. User actions
 * leave through the Oprt* methods as ManageSkS06Request objects passed to
 * AppProxyHandler.Instance.ManageSkS06. Replies return on the RspManageSkS06 event, where
 * Instance_RspManageSkS06 picks a branch by working-flow type, shows any error on a view and
 * writes the outcome into the S06Model. Model events for trades, orders, logs, baskets and fees
 * are filtered and forwarded to the views. Sub-views reach their callbacks only after their Init*
 * method has stored them, and Dispose removes the subscriptions made in the constructor.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// Owns its models, so the caller must call Dispose when the screen closes to detach from the
    /// models and from the shared proxy handler.
    /// </summary>
    public class S06Presenter:IDisposable
    {
        /// <summary>
        /// Source of order and trade events for both the CTP and the credit (Tora) side, filtered
        /// below by strategy type '8'.
        /// </summary>
        private TradeUpdateModel Model;
        /// <summary>
        /// Holds the strategy's instruments, spot baskets, orders and fee parameters, and records
        /// the outcome of each request sent through the proxy.
        /// </summary>
        private S06Model arbModel;
        private MarketUpdateModel marketModel;
        private MvpInstrumentModel instModel;
        private MvpLogModel logModel;
        private XtraMyAssetModel assetModel;

        /// <summary>
        /// Main view, set once in the constructor; several error paths and all order and instrument
        /// updates go here instead of to a sub-view.
        /// </summary>
        private IS06View<S06Presenter> View;

        /// <summary>
        /// Stays null until InitBasketMgntView is called; the basket-add reply uses that null state
        /// to send its messages to the instrument view instead.
        /// </summary>
        private IS01BasketMgntView<S06Presenter> basketView;

        private IS01InstMgntView<S06Presenter> instView;

        private IS01OrderMgntView<S06Presenter> orderView;

        private IS01FeeMgntView<S06Presenter> feeView;

        #region  ----------------Market
        /// <summary>
        /// Instrument chosen through SubscribeMarket; CTP market updates reach the order view only
        /// when their SecurityId equals its FutureId.
        /// </summary>
        private S01InstrumentData s1InstToSubMarket;
        /// <summary>
        /// Basket that matches the selected instrument's BasketName; credit-side market updates
        /// pass only for keys found in its BasketItems.
        /// </summary>
        private S01SpotBasketData s1SpotToSubMarket;
        #endregion



        /// <summary>
        /// Registers the view with AppGuiDataSourceDisposer, creates each model and hooks its
        /// events; market and fee events are hooked later, by the order and fee Init methods.
        /// </summary>
        public S06Presenter(IS06View<S06Presenter> pView)
        {
            View = pView;
            AppGuiDataSourceDisposer.AddView(View);

            Model = new TradeUpdateModel();
            Model.evtCtpOrderUpdated += Model_evtCtpOrderUpdated;
            Model.evtCreditOrderUpdated += Model_evtToraOrderUpdated;
            Model.evtCtpTradeUpdated += Model_evtCtpTradeUpdated;
            Model.evtCreditTradeUpdated += Model_evtToraTradeUpdated;

            arbModel = new S06Model();
            arbModel.OnSkS01InstUpdated += ArbModel_OnSkS01InstUpdated;
            arbModel.OnSkS01OrderUpdated += ArbModel_OnSkS01OrderUpdated;
            arbModel.OnSkS01SpotBasketUpdated += ArbModel_OnSkS01SpotBasketUpdated;


            marketModel = new MarketUpdateModel();

            instModel = new MvpInstrumentModel();

            logModel = new MvpLogModel();
            logModel.OnLogUpdated += LogModel_OnLogUpdated;

            assetModel = new XtraMyAssetModel();

            s1InstToSubMarket = null;
            s1SpotToSubMarket = null;

            // Subscribed last, once every model it relies on exists, because the handler writes
            // replies into arbModel and reads instModel.
            AppProxyHandler.Instance.RspManageSkS06 += Instance_RspManageSkS06;


        }



        public AppAssetData GetCtpAsset()
        {
            return assetModel.GetCtpAsset();
        }

        public AppCreditTradingAccountData GetCreditAsset()
        {
            return assetModel.GetCreditAsset();
        }
        
        /// <summary>
        /// Only Sk01-category log entries reach the view; entries of any other category are
        /// dropped.
        /// </summary>
        private void LogModel_OnLogUpdated(AppLogData data)
        {
            if (data.LogCategory == AppLogCategory.Sk01) View.UpdateS1Log(data);
        }

        #region Create BKO ------------

        /// <summary>
        /// Central reply handler: each working-flow type maps to one SKOperationType passed to
        /// arbModel, so the model can match the reply to its request by OprtSequenceId.
        /// </summary>
        private void Instance_RspManageSkS06(AppResponse rsp)
        {
            // Every response on this event is handled as a ManageSkS06Response.
            ManageSkS06Response rightRsp = rsp as ManageSkS06Response;

            if (rightRsp.WorkingFlowType == AppWorkingFlowType.OprtSkS06SpotBasket)
            {
                if (rightRsp.OprtSuccess == false)
                {
                    // With no basket view attached, basket-add errors are shown on the instrument
                    // view instead.
                    if (basketView == null) instView?.ShowErrMsg(rightRsp.OprtErrMsg);
                    else basketView?.ShowErrMsg(rightRsp.OprtErrMsg);
                }
                else
                {
                    // The success callback goes only to the instrument view, and only when no
                    // basket view is attached.
                    if (basketView == null) instView?.OnAddEtfBasketSuccess();
                }

                arbModel.WriteS1SpotBasketOprtRsp(rightRsp.OprtSequenceId, rightRsp.OprtSuccess, rightRsp.OprtErrMsg,
                            SKOperationType.Add);
            }
            else if (rightRsp.WorkingFlowType == AppWorkingFlowType.OprtSkS06SpotBasketRemove)
            {
                if (rightRsp.OprtSuccess == false)
                {
                    basketView?.ShowErrMsg(rightRsp.OprtErrMsg);
                }
                arbModel.WriteS1SpotBasketOprtRsp(rightRsp.OprtSequenceId, rightRsp.OprtSuccess, rightRsp.OprtErrMsg,
                            SKOperationType.Delete);
            }
            else if (rightRsp.WorkingFlowType == AppWorkingFlowType.OprtSkS06Instrument)
            {
                if (rightRsp.OprtSuccess == false)
                {
                    instView?.ShowErrMsg(rightRsp.OprtErrMsg);
                }
                else
                {
                    instView?.OnOprtInstSuccess();
                }

                // A non-null result means the model holds the instrument, which is then subscribed
                // in the same way GetS1Instruments does.
                S01InstrumentData instDat = arbModel.WriteS1InstOprtRsp(rightRsp.OprtSequenceId, rightRsp.OprtSuccess, rightRsp.OprtErrMsg,
                            SKOperationType.Add);

                if (instDat != null)
                {
                    var followBaskets = arbModel.GetS1SpotBaskets();
                    // Either null list stops the method, so no subscription request goes out for
                    // this instrument.
                    if (followBaskets == null) return;
                    // Matching is by exact BasketName; e.g. an instrument with BasketName "B1"
                    // pairs with the basket named "B1", and a missing basket skips the request.
                    var followBasket = followBaskets.Find(x => String.Compare(x.BasketName, instDat.BasketName) == 0);
                    var ctpInstruments = instModel.GetCtpInstruments();
                    if (ctpInstruments == null) return;
                    var ctpInstrument = ctpInstruments.Find(x => String.Compare(x.SecurityId, instDat.FutureId) == 0);

                    if (followBasket != null && ctpInstrument != null)
                    {
                        ManageSkS06Request req = new ManageSkS06Request(AppWorkingFlowType.SubSkS06Instrument);
                        req.s1InstToOprt = instDat;
                        req.s1SpotBasketToOprt = followBasket;
                        // The future's VolumeMultiple travels with the request together with the
                        // instrument and its basket.
                        req.S1FutureMult = ctpInstrument.VolumeMultiple;
                        AppProxyHandler.Instance.ManageSkS06(req);
                    }

                }

            }
            else if (rightRsp.WorkingFlowType == AppWorkingFlowType.OprtSkS06InstrumentRemove)
            {
                if (rightRsp.OprtSuccess == false)
                {
                    View.ShowErrMsg(rightRsp.OprtErrMsg);
                }

                // The instrument returned for a delete is used to send the matching unsubscribe
                // request.
                S01InstrumentData instDat = arbModel.WriteS1InstOprtRsp(rightRsp.OprtSequenceId, rightRsp.OprtSuccess, rightRsp.OprtErrMsg,
                            SKOperationType.Delete);

                if (instDat != null)
                {
                    ManageSkS06Request req = new ManageSkS06Request(AppWorkingFlowType.UnsubSkS06Instrument);
                    req.s1InstToOprt = instDat;
                    AppProxyHandler.Instance.ManageSkS06(req);
                }

            }
            else if (rightRsp.WorkingFlowType == AppWorkingFlowType.OprtSkS06Order)
            {
                if (rightRsp.OprtSuccess == false)
                {
                    orderView?.ShowErrMsg(rightRsp.OprtErrMsg);
                }

                arbModel.WriteS1OrderOprtRsp(rightRsp.OprtSequenceId, rightRsp.OprtSuccess, rightRsp.OprtErrMsg,
                            SKOperationType.Add);
            }
            else if (rightRsp.WorkingFlowType == AppWorkingFlowType.OprtSkS06OrderAmend)
            {
                if (rightRsp.OprtSuccess == false)
                {
                    View.ShowErrMsg(rightRsp.OprtErrMsg);
                }

                arbModel.WriteS1OrderOprtRsp(rightRsp.OprtSequenceId, rightRsp.OprtSuccess, rightRsp.OprtErrMsg,
                            SKOperationType.Modify);
            }
            else if (rightRsp.WorkingFlowType == AppWorkingFlowType.OprtSkS06OrderRemove)
            {
                if (rightRsp.OprtSuccess == false)
                {
                    View.ShowErrMsg(rightRsp.OprtErrMsg);
                }

                arbModel.WriteS1OrderOprtRsp(rightRsp.OprtSequenceId, rightRsp.OprtSuccess, rightRsp.OprtErrMsg,
                            SKOperationType.Delete);
            }
            else if (rightRsp.WorkingFlowType == AppWorkingFlowType.OprtSkS06OrderRemoveSell)
            {
                if (rightRsp.OprtSuccess == false)
                {
                    View.ShowErrMsg(rightRsp.OprtErrMsg);
                }

                arbModel.WriteS1OrderOprtRsp(rightRsp.OprtSequenceId, rightRsp.OprtSuccess, rightRsp.OprtErrMsg,
                            SKOperationType.DeleteS);
            }
            else if (rightRsp.WorkingFlowType == AppWorkingFlowType.OprtSkS06OrderRemoveBuy)
            {
                if (rightRsp.OprtSuccess == false)
                {
                    View.ShowErrMsg(rightRsp.OprtErrMsg);
                }

                arbModel.WriteS1OrderOprtRsp(rightRsp.OprtSequenceId, rightRsp.OprtSuccess, rightRsp.OprtErrMsg,
                            SKOperationType.DeleteB);
            }
            else if (rightRsp.WorkingFlowType == AppWorkingFlowType.OprtSkS06Fee)
            {
                // The model is updated only on success, so a rejected fee change leaves the stored
                // fee data as it was.
                if (rightRsp.OprtSuccess == false)
                {
                    feeView?.ShowErrMsg(rightRsp.OprtErrMsg, true);
                }
                else
                {
                    arbModel.WriteS1FeeOprtRsp(rightRsp.OprtSequenceId, rightRsp.OprtSuccess, rightRsp.OprtErrMsg,
                            SKOperationType.Add);

                    feeView?.FeeOprtDone();
                }

            }
            else if (rightRsp.WorkingFlowType == AppWorkingFlowType.OprtSkS06FeeRemove)
            {
                if (rightRsp.OprtSuccess == false)
                {
                    feeView?.ShowErrMsg(rightRsp.OprtErrMsg, true);
                }
                else
                {
                    // After a removal, the fee data remaining in the model is read back and sent
                    // as OprtSkS06FeeEffective.
                    arbModel.WriteS1FeeOprtRsp(rightRsp.OprtSequenceId, rightRsp.OprtSuccess, rightRsp.OprtErrMsg,
                            SKOperationType.Remove);

                    S01FeeParamData data = arbModel.GetS1FeeData();

                    ManageSkS06Request req = new ManageSkS06Request(AppWorkingFlowType.OprtSkS06FeeEffective);
                    req.s1FeeData = data;
                    AppProxyHandler.Instance.ManageSkS06(req);

                    feeView?.FeeOprtDone();
                }

            }

        }

        #endregion


        /// <summary>
        /// Same category filter as LogModel_OnLogUpdated, used to fill the log view when it opens.
        /// </summary>
        public List<AppLogData> GetS1Logs()
        {
            return logModel.GetLogsOn(AppLogCategory.Sk01);
        }


        #region  ----------InstMgnt

        /// <summary>
        /// Spot side instruments are taken from the Tora list.
        /// </summary>
        public List<AppInstrumentData> GetSpotInstruments()
        {
            return instModel.GetToraInstruments();
        }

        /// <summary>
        /// 给出有效股指合约列表
        /// </summary>
        /// <returns></returns>
        public List<AppInstrumentData> GetCtpInstruments()
        {
            // Returns null when the model has no CTP list; otherwise a new list keeping only ids
            // that start with "IF", "IH" or "IC".
            List<AppInstrumentData> data = instModel.GetCtpInstruments();
            if (data != null)
            {
                var qry = from pInst in data
                          where pInst.SecurityId.StartsWith("IF") || pInst.SecurityId.StartsWith("IH") || pInst.SecurityId.StartsWith("IC")
                          select pInst;

                return qry.ToList();
            }
            else return null;
        }

        /// <summary>
        /// Display texts come from EnumTranslateHelper under the key "S01PriceMonitor".
        /// </summary>
        public List<string> GetPriceMonitorChnList()
        {
            return EnumTranslateHelper.Instance.GetValueListByEnum("S01PriceMonitor");
        }

        #endregion

        #region  -------------BasketMgnt

        /// <summary>
        /// Stores the basket view and registers it with AppGuiDataSourceDisposer; a null view makes
        /// the basket-add reply fall back to the instrument view.
        /// </summary>
        public void InitBasketMgntView(IS01BasketMgntView<S06Presenter> pView)
        {
            basketView = pView;
            AppGuiDataSourceDisposer.AddView(basketView);
        }

        /// <summary>
        /// Tags ETF baskets with SourceTag 0 and BasketType 1 and member baskets with SourceTag 0
        /// and BasketType 2, writes both sets into arbModel, then returns arbModel's full basket
        /// list rather than just these two sets.
        /// </summary>
        public List<S01SpotBasketData> GetS1Baskets()
        {
            var etfBaskets = instModel.GetEtfBaskets();
            var memberBaskets = instModel.GetEtfMemberBaskets();
            MakeTagToBasket(etfBaskets, 0, 1);
            MakeTagToBasket(memberBaskets, 0, 2);

            arbModel.WriteEtfSpotBasket(etfBaskets);
            arbModel.WriteEtfSpotBasket(memberBaskets);

            return arbModel.GetS1SpotBaskets();
        }

        /// <summary>
        /// Changes the basket objects in place; a null list is ignored.
        /// </summary>
        private void MakeTagToBasket(List<S01SpotBasketData> data, int tag,int type)
        {
            if (data == null) return;
            foreach (var basket in data)
            {
                basket.SourceTag = tag;
                basket.BasketType = type;
            }
        }

        /// <summary>
        /// Passes straight to ExcelHelper; errMsg and spotCol carry whatever the import produced.
        /// </summary>
        public void GetSpotsFromExcel(string excelPath, out string errMsg, out List<S01SpotBasketItemData> spotCol)
        {
            ExcelHelper.ImportBasketItems(excelPath, out errMsg, out spotCol);
        }


        #endregion

        #region  -------------InstMgnt

        public void InitInstMgntView(IS01InstMgntView<S06Presenter> pView)
        {
            instView = pView;
            AppGuiDataSourceDisposer.AddView(instView);
        }


        #endregion

        #region  ------------OrderMgnt

        /// <summary>
        /// A non-null view adds the market handlers and null removes them; each non-null call adds
        /// one more pair, so pair every call with a view with one call with null.
        /// </summary>
        public void InitOrderMgntView(IS01OrderMgntView<S06Presenter> pView)
        {
            orderView = pView;
            AppGuiDataSourceDisposer.AddView(orderView);

            if (orderView != null)
            {
                marketModel.OnCtpMarketUpdated += MarketModel_OnCtpMarketUpdated;
                marketModel.OnToraMarketUpdated += MarketModel_OnToraMarketUpdated;
            }
            else
            {
                marketModel.OnCtpMarketUpdated -= MarketModel_OnCtpMarketUpdated;
                marketModel.OnToraMarketUpdated -= MarketModel_OnToraMarketUpdated;
            }

        }

        /// <summary>
        /// Besides returning the instruments, re-sends SubSkS06Instrument for every instrument
        /// whose basket and CTP future are both found, then sends the fee parameters once.
        /// </summary>
        public List<S01InstrumentData> GetS1Instruments()
        {
            var insts = arbModel.GetS1Instruments();
            if (insts != null)
            {
                foreach (var inst in insts)
                {
                    // Both lists are read again on each pass; if either is null, that instrument
                    // is skipped and the loop goes on.
                    var baskets = arbModel.GetS1SpotBaskets();
                    if (baskets == null) continue;
                    var basket = baskets.Find(x => String.Compare(x.BasketName, inst.BasketName) == 0);

                    var ctpInstruments = instModel.GetCtpInstruments();
                    if (ctpInstruments == null) continue;
                    var ctpInstrument = ctpInstruments.Find(x => String.Compare(x.SecurityId, inst.FutureId) == 0);

                    if (basket != null && ctpInstrument != null)
                    {
                        ManageSkS06Request req = new ManageSkS06Request(AppWorkingFlowType.SubSkS06Instrument);
                        req.s1InstToOprt = inst;
                        req.s1SpotBasketToOprt = basket;
                        req.S1FutureMult = ctpInstrument.VolumeMultiple;
                        AppProxyHandler.Instance.ManageSkS06(req);
                    }

                }


                // The fee request is sent only when at least one instrument exists.
                if (insts.Count > 0)
                {
                    var feeData = arbModel.GetS1FeeData();

                    ManageSkS06Request reqFee = new ManageSkS06Request(AppWorkingFlowType.OprtSkS06FeeEffective);
                    reqFee.s1FeeData = feeData;
                    AppProxyHandler.Instance.ManageSkS06(reqFee);
                }

            }

            return insts;
        }

        public List<S01OrderData> GetS1Orders()
        {
            return arbModel.GetS1Orders();
        }


        public S01FeeParamData GetS1FeeData()
        {
            return arbModel.GetS1FeeData();
        }


        /// <summary>
        /// Null clears both selections; otherwise the instrument is stored and its basket looked up
        /// by BasketName.
        /// </summary>
        public void SubscribeMarket(S01InstrumentData pInst)
        {
            if (pInst == null)
            {
                s1InstToSubMarket = null;
                s1SpotToSubMarket = null;
            }
            else
            {
                var followBskets = arbModel.GetS1SpotBaskets();
                // With no basket list the call returns at once and the earlier selection stays in
                // place.
                if (followBskets == null) return;
                s1InstToSubMarket = pInst;
                var followBsket = followBskets.Find(x => String.Compare(x.BasketName, pInst.BasketName) == 0);
                // May be null when no basket matches; then only CTP leg updates are forwarded.
                s1SpotToSubMarket = followBsket;
            }
        }

        /// <summary>
        /// Forwards a credit-side quote only when its PrmKey is a key of the selected basket's
        /// BasketItems.
        /// </summary>
        private void MarketModel_OnToraMarketUpdated(AppMarketData data)
        {
            if (s1SpotToSubMarket != null)
            {
                if (s1SpotToSubMarket.BasketItems.ContainsKey(data.PrmKey))
                {
                    orderView?.UpdateToraLegMarket(data);
                }
            }

        }

        private void MarketModel_OnCtpMarketUpdated(AppMarketData data)
        {
            if (s1InstToSubMarket != null)
            {
                // String equality here compares SecurityId with FutureId by exact characters.
                if (s1InstToSubMarket.FutureId == data.SecurityId)
                {
                    orderView?.UpdateCtpLegMarket(data);
                }
            }

        }
        #endregion

        #region S1 Trading
        /// <summary>
        /// Only credit-side trades are returned here, filtered by strategy type '8'; CTP trades
        /// reach the view only through events.
        /// </summary>
        public List<AppCommonFillData> GetS1Trades()
        {
            var followCharged = Model.GetToraTradesByPolicy('8');
            return followCharged;
        }

        private void Model_evtToraTradeUpdated(AppCreditTradeData data)
        {
            if (data.SkStrategyType == '8')
            {
                // Converted with ToCommonFill so the view receives the same fill type it gets for
                // CTP trades.
                View?.UpdateToraTrade(data.ToCommonFill());
            }
        }

        private void Model_evtCtpTradeUpdated(AppCommonFillData data)
        {
            if (data.SkStrategyType == '8') View?.UpdateCtpTrade(data);
        }

        #endregion

        #region  --------------FeeMgnt

        /// <summary>
        /// Same pattern as InitOrderMgntView: a non-null view adds the fee handler and null removes
        /// it.
        /// </summary>
        public void InitFeeMgntView(IS01FeeMgntView<S06Presenter> pView)
        {
            feeView = pView;
            AppGuiDataSourceDisposer.AddView(feeView);

            if (pView != null)
            {
                arbModel.OnSkS01FeeUpdated += ArbModel_OnSkS01FeeUpdated;
            }
            else
            {
                arbModel.OnSkS01FeeUpdated -= ArbModel_OnSkS01FeeUpdated;
            }
        }


        #endregion

        #region Operations --------------

        #region  ------------Operations Basket


        /// <summary>
        /// Only Add and Delete are mapped; any other type shows an error on the basket view and
        /// sends nothing. The reply returns through Instance_RspManageSkS06.
        /// </summary>
        public void OprtSpotBasket(S01SpotBasketData data,SKOperationType optType,bool bDelAll=false)
        {
            ManageSkS06Request req = null;
            if (optType == SKOperationType.Add)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.OprtSkS06SpotBasket);
            }
            else if (optType == SKOperationType.Delete)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.OprtSkS06SpotBasketRemove);
                // The delete-all flag is set only for removals.
                req.bDelAll = bDelAll;
            }

            if (req == null)
            {
                basketView?.ShowErrMsg("操作异常，未识别的操作指令.");
            }
            else
            {
                req.s1SpotBasketToOprt = data;
                AppProxyHandler.Instance.ManageSkS06(req);
            }
        }





        #endregion


        #region  -------------Operations Instrument

        /// <summary>
        /// Add assigns a fresh S01InstrumentId to the data object before sending; Delete sends it
        /// unchanged. Any other type shows an error on the main view.
        /// </summary>
        public void OprtInstrument(S01InstrumentData data,SKOperationType optType)
        {
            ManageSkS06Request req = null;
            if (optType == SKOperationType.Add)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.OprtSkS06Instrument);
                // 系统分配合约序列号
                data.S01InstrumentId = IdentificationHelper.NextId();

            }
            else if (optType == SKOperationType.Delete)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.OprtSkS06InstrumentRemove);
            }

            if (req == null)
            {
                View.ShowErrMsg("操作异常，未识别的操作指令.");
            }
            else
            {
                req.s1InstToOprt = data;
                AppProxyHandler.Instance.ManageSkS06(req);
            }


        }

        #endregion



        #region  ------------Operations Order


        /// <summary>
        /// Add, Modify, Delete, DeleteS and DeleteB each map to their own working flow, and the
        /// reply handler maps each flow back to the same SKOperationType when it writes the model.
        /// </summary>
        public void OprtOrder(S01OrderData data,SKOperationType optType)
        {
            ManageSkS06Request req = null;
            if (optType == SKOperationType.Add)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.OprtSkS06Order);
            }
            else if (optType == SKOperationType.Modify)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.OprtSkS06OrderAmend);
            }
            else if (optType == SKOperationType.Delete)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.OprtSkS06OrderRemove);
            }
            else if (optType == SKOperationType.DeleteS)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.OprtSkS06OrderRemoveSell);
            }
            else if(optType == SKOperationType.DeleteB)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.OprtSkS06OrderRemoveBuy);
            }

            if (req == null)
            {
                View.ShowErrMsg("操作异常，未识别的操作指令.");
            }
            else
            {
                req.s1OrderToOprt = data;
                AppProxyHandler.Instance.ManageSkS06(req);
            }
        }



        #endregion




        #region  ------------Operations Fee


        /// <summary>
        /// Removal is mapped from SKOperationType.Remove, not Delete; Delete and any other type
        /// show an error on the main view and send nothing.
        /// </summary>
        public void OprtFee(S01FeeParamData data, SKOperationType optType)
        {
            ManageSkS06Request req = null;
            if (optType == SKOperationType.Add)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.OprtSkS06Fee);
            }
            else if (optType == SKOperationType.Remove)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.OprtSkS06FeeRemove);
            }

            if (req == null)
            {
                View.ShowErrMsg("操作异常，未识别的操作指令.");
            }
            else
            {
                req.s1FeeData = data;
                AppProxyHandler.Instance.ManageSkS06(req);
            }

        }
        #endregion
        #endregion



        /// <summary>
        /// The event carries no data, so the complete fee parameters are read again from the model.
        /// </summary>
        private void ArbModel_OnSkS01FeeUpdated()
        {
            S01FeeParamData data = arbModel.GetS1FeeData();
            feeView?.UpdateFee(data);
        }


        /// <summary>
        /// A null basket list leaves the view unchanged.
        /// </summary>
        private void ArbModel_OnSkS01SpotBasketUpdated()
        {
            List<S01SpotBasketData> data = arbModel.GetS1SpotBaskets();
            if (data == null) return;
            basketView?.UpdateSpotBasket(data);
        }

        /// <summary>
        /// Forwarded to the main view, not the order sub-view, along with the operation type.
        /// </summary>
        private void ArbModel_OnSkS01OrderUpdated(S01OrderData data,SKOperationType optType)
        {
            View.UpdateS1Order(data,optType);
        }

        private void ArbModel_OnSkS01InstUpdated(S01InstrumentData data, SKOperationType optType)
        {
            View.UpdateS1Instrument(data, optType);
        }



        /// <summary>
        /// Both out lists are new objects and never null; a null result from the model leaves the
        /// matching list empty.
        /// </summary>
        public void GetInitOrderData(out List<AppCtpOrderData> ctpOrders, out List<AppCreditOrderData> toraOrders)
        {
            ctpOrders = new List<AppCtpOrderData>();
            List<AppCtpOrderData> followCharged = Model.GetCtpOrdersByPolicy('8');
            if (followCharged != null) ctpOrders.AddRange(followCharged);

            toraOrders = new List<AppCreditOrderData>();
            List<AppCreditOrderData> followPriced = Model.GetCreditOrdersByPolicy('8');
            if (followPriced != null) toraOrders.AddRange(followPriced);

        }

        /// <summary>
        /// Strategy type '8' is the same filter used for trades and for the initial order load.
        /// </summary>
        private void Model_evtToraOrderUpdated(AppCreditOrderData data)
        {
            if (data.SkStrategyType == '8') View.UpdateToraOrder(data);
        }

        private void Model_evtCtpOrderUpdated(AppCtpOrderData data)
        {
            if (data.SkStrategyType == '8') View.UpdateCtpOrder(data);
        }
        #region  -----------------IDisposable support


        /// <summary>
        /// Detaches each model's handlers and then disposes that model; the market model is
        /// disposed directly.
        /// </summary>
        public void Dispose()
        {
            Model.evtCtpOrderUpdated -= Model_evtCtpOrderUpdated;
            Model.evtCreditOrderUpdated -= Model_evtToraOrderUpdated;
            Model.evtCtpTradeUpdated -= Model_evtCtpTradeUpdated;
            Model.evtCreditTradeUpdated -= Model_evtToraTradeUpdated;
            Model.Dispose();

            arbModel.OnSkS01InstUpdated -= ArbModel_OnSkS01InstUpdated;
            arbModel.OnSkS01OrderUpdated -= ArbModel_OnSkS01OrderUpdated;
            arbModel.OnSkS01SpotBasketUpdated -= ArbModel_OnSkS01SpotBasketUpdated;
            arbModel.Dispose();

            marketModel.Dispose();

            logModel.OnLogUpdated -= LogModel_OnLogUpdated;
            logModel.Dispose();

            instModel.Dispose();

            // AppProxyHandler.Instance is shared, so this unsubscribe is what stops its replies
            // from reaching this presenter after disposal.
            AppProxyHandler.Instance.RspManageSkS06 -= Instance_RspManageSkS06;

        }
        #endregion
    }
}
