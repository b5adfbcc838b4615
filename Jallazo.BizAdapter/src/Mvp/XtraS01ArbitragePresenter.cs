/*
 * Turns user actions on S01 spot baskets, arbitrage instruments, orders and fees into ManageSkS01
 * requests sent through AppProxyHandler. It then routes the asynchronous responses, by
 * WorkingFlowType, back into XtraS01ArbitrageModel and the matching view. The basket, instrument,
 * order and fee sub-views are optional and are attached later through the Init…View methods, so
 * every call to them is null-checked. Order and trade events from the shared trade model are
 * filtered to strategy type '1', and log events to the Arbitrage category, before they reach the
 * main view. Market updates reach the order view only for the instrument and basket last picked
 * with SubscribeMarket.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;

namespace Jallazo.BizAdapter.Mvp
{
    public class XtraS01ArbitragePresenter : IDisposable
    {
        /// <summary>
        /// Shared order and trade feed. Its Tora and CTP events are passed on only for strategy
        /// type '1'.
        /// </summary>
        private TradeUpdateModel Model;
        private XtraS01ArbitrageModel arbModel;
        private MarketUpdateModel marketModel;
        private MvpInstrumentModel instModel;
        private MvpLogModel logModel;
        private XtraMyAssetModel assetModel;

        /// <summary>
        /// The main view is needed from construction on, because several handlers call it without a
        /// null check.
        /// </summary>
        private IS01ArbitrageView<XtraS01ArbitragePresenter> View;
        /// <summary>
        /// Sub-views stay null until their Init…View method runs, and passing null there clears
        /// them again.
        /// </summary>
        private IS01BasketMgntView<XtraS01ArbitragePresenter> basketView;
        private IS01InstMgntView<XtraS01ArbitragePresenter> instView;
        private IS01OrderMgntView<XtraS01ArbitragePresenter> orderView;
        private IS01FeeMgntView<XtraS01ArbitragePresenter> feeView;

        public XtraS01ArbitragePresenter(IS01ArbitrageView<XtraS01ArbitragePresenter> pView)
        {
            View = pView;
            // Each sub-view gets the same AppGuiDataSourceDisposer registration when it is
            // attached.
            AppGuiDataSourceDisposer.AddView(View);

            Model = new TradeUpdateModel();
            Model.evtCtpOrderUpdated += Model_evtCtpOrderUpdated;
            Model.evtToraOrderUpdated += Model_evtToraOrderUpdated;
            Model.evtCtpTradeUpdated += Model_evtCtpTradeUpdated;
            Model.evtToraTradeUpdated += Model_evtToraTradeUpdated;

            arbModel = new XtraS01ArbitrageModel();
            arbModel.OnSkS01InstUpdated += ArbModel_OnSkS01InstUpdated;
            arbModel.OnSkS01OrderUpdated += ArbModel_OnSkS01OrderUpdated;
            arbModel.OnSkS01SpotBasketUpdated += ArbModel_OnSkS01SpotBasketUpdated;

            marketModel = new MarketUpdateModel();

            instModel = new MvpInstrumentModel();

            logModel = new MvpLogModel();
            logModel.OnLogUpdated += LogModel_OnLogUpdated;

            assetModel = new XtraMyAssetModel();

            // No instrument or basket is selected for market forwarding until SubscribeMarket is
            // called.
            s1InstToSubMarket = null;
            s1SpotToSubMarket = null;

            // Stays attached until Dispose, which removes it last.
            AppProxyHandler.Instance.RspManageSkS01 += Instance_RspManageSkS01;
        }

        private void LogModel_OnLogUpdated(AppLogData data)
        {
            if (data.LogCategory == AppLogCategory.Arbitrage)
                View.UpdateS1Log(data);
        }

        /// <summary>
        /// Dispatches on WorkingFlowType. Each branch reports a failure to the relevant view and
        /// records the outcome in arbModel under OprtSequenceId, using the SKOperationType that the
        /// request method mapped from. For example, OprtChngBasketOfSkS01 is recorded as Delete.
        /// The two fee branches write to arbModel only on success.
        /// </summary>
        private void Instance_RspManageSkS01(AppResponse rsp)
        {
            ManageSkS01Response response = rsp as ManageSkS01Response;
            if (response.WorkingFlowType == AppWorkingFlowType.OprtBasketOfSkS01)
            {
                if (!response.OprtSuccess)
                {
                    if (basketView != null)
                        basketView.ShowErrMsg(response.OprtErrMsg);
                    else if (instView != null)
                        instView.ShowErrMsg(response.OprtErrMsg);
                }
                else
                {
                    // On success the instrument view is told only while no basket view is
                    // attached.
                    if (basketView == null)
                    {
                        if (instView != null)
                            instView.OnAddEtfBasketSuccess();
                    }
                }
                // Written whether or not the operation succeeded, so arbModel receives failures as
                // well.
                arbModel.WriteS1SpotBasketOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Add);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.OprtChngBasketOfSkS01)
            {
                if (!response.OprtSuccess)
                    basketView?.ShowErrMsg(response.OprtErrMsg);
                arbModel.WriteS1SpotBasketOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Delete);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.OprtInstOfSkS01)
            {
                if (!response.OprtSuccess)
                    instView?.ShowErrMsg(response.OprtErrMsg);
                else
                    instView?.OnOprtInstSuccess();
                // When arbModel returns the added instrument, a leg-market query follows at once.
                // It is the same request GetS1Instruments sends for each instrument.
                S01InstrumentData s1inst = arbModel.WriteS1InstOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Add);
                if (s1inst != null)
                {
                    List<S01SpotBasketData> baskets = arbModel.GetS1SpotBaskets();
                    // Any missing piece ends the handler without sending a request: no baskets, no
                    // CTP instruments, no basket whose name matches, or no future with the
                    // instrument's FutureId.
                    if (baskets == null) return;
                    S01SpotBasketData spotbasket = baskets.Find(x => string.Compare(x.BasketName, s1inst.BasketName) == 0);
                    List<AppInstrumentData> insts = instModel.GetCtpInstruments();
                    if (insts == null) return;
                    AppInstrumentData ctpQryInst = insts.Find(x => string.Compare(x.SecurityId, s1inst.FutureId) == 0);
                    if (spotbasket == null || ctpQryInst == null)
                        return;
                    ManageSkS01Request qryMkt = new ManageSkS01Request(AppWorkingFlowType.QryLegMarketBeforeSubmitOrder);
                    qryMkt.s1InstToOprt = s1inst;
                    qryMkt.s1SpotBasketToOprt = spotbasket;
                    // The future's VolumeMultiple is sent along with the request as S1FutureMult.
                    qryMkt.S1FutureMult = ctpQryInst.VolumeMultiple;
                    AppProxyHandler.Instance.ManageSkS01(qryMkt);
                }
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.OprtInstByValOfSkS01)
            {
                // Delete failures are shown on the main view, not on the instrument view.
                if (!response.OprtSuccess)
                    View.ShowErrMsg(response.OprtErrMsg);
                S01InstrumentData s1inst = arbModel.WriteS1InstOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Delete);
                // A delete that returns an instrument is followed by an asset query for that
                // instrument.
                if (s1inst != null)
                {
                    ManageSkS01Request qryAst = new ManageSkS01Request(AppWorkingFlowType.QryAstBeforeSubmitInst);
                    qryAst.s1InstToOprt = s1inst;
                    AppProxyHandler.Instance.ManageSkS01(qryAst);
                }
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.OprtOrderOfSkS01)
            {
                // Only order adds report to the order view. Delete, both cancel kinds and MkQ
                // report on the main view.
                if (!response.OprtSuccess)
                    orderView?.ShowErrMsg(response.OprtErrMsg);
                arbModel.WriteS1OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Add);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.OprtOrderByValOfSkS01)
            {
                if (!response.OprtSuccess)
                    View.ShowErrMsg(response.OprtErrMsg);
                arbModel.WriteS1OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Delete);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.OprtCancelCtpOrderOfSkS01)
            {
                if (!response.OprtSuccess)
                    View.ShowErrMsg(response.OprtErrMsg);
                // Each cancel kind is recorded with its own SKOperationType, CancelCtp or
                // CancelTora.
                arbModel.WriteS1OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.CancelCtp);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.OprtCancelToraOrderOfSkS01)
            {
                if (!response.OprtSuccess)
                    View.ShowErrMsg(response.OprtErrMsg);
                arbModel.WriteS1OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.CancelTora);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.OprtMktOrderOfSkS01)
            {
                if (!response.OprtSuccess)
                    View.ShowErrMsg(response.OprtErrMsg);
                arbModel.WriteS1OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.MkQ);
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.OprtFeeOfSkS01)
            {
                // On failure only the error is shown, and nothing is written to arbModel.
                if (!response.OprtSuccess)
                    feeView?.ShowErrMsg(response.OprtErrMsg, true);
                else
                {
                    arbModel.WriteS1FeeOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Add);
                    feeView?.FeeOprtDone();
                }
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.OprtModifyFeeOfSkS01)
            {
                if (!response.OprtSuccess)
                    feeView?.ShowErrMsg(response.OprtErrMsg, true);
                else
                {
                    // After a successful modify, the current fee data is read back from arbModel
                    // and sent again as an InvestigateFee request. Only then is the fee view told
                    // the operation is done.
                    arbModel.WriteS1FeeOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg, SKOperationType.Modify);
                    S01FeeParamData fee = arbModel.GetS1FeeData();
                    ManageSkS01Request opn = new ManageSkS01Request(AppWorkingFlowType.InvestigateFee);
                    opn.s1FeeData = fee;
                    AppProxyHandler.Instance.ManageSkS01(opn);
                    feeView?.FeeOprtDone();
                }
            }
        }

        public List<AppLogData> GetS1Logs()
        {
            return logModel.GetLogsOn(AppLogCategory.Arbitrage);
        }

        public List<AppInstrumentData> GetSpotInstruments()
        {
            return instModel.GetToraInstruments();
        }

        public List<AppInstrumentData> GetCtpInstruments()
        {
            // Returns null when the instrument model has none. Otherwise it returns a new list
            // holding only ids that start with IF, IH or IC: an id starting "IH" is kept, one
            // starting "AU" is dropped. StartsWith(string) compares using the current culture.
            List<AppInstrumentData> allCtpInst = instModel.GetCtpInstruments();
            if (allCtpInst != null)
            {
                var select = from pInst in allCtpInst
                             where pInst.SecurityId.StartsWith("IF") || pInst.SecurityId.StartsWith("IH") || pInst.SecurityId.StartsWith("IC")
                             select pInst;
                return select.ToList();
            }
            return null;
        }

        public List<string> GetPriceMonitorChnList()
        {
            // Display values for the S01PriceMonitor enum, taken from EnumTranslateHelper.
            return Jallazo.Common.Utility.EnumTranslateHelper.Instance.GetValueListByEnum("S01PriceMonitor");
        }

        public void InitBasketMgntView(IS01BasketMgntView<XtraS01ArbitragePresenter> pView)
        {
            basketView = pView;
            AppGuiDataSourceDisposer.AddView(basketView);
        }

        public List<S01SpotBasketData> GetS1Baskets()
        {
            // Pushes the ETF baskets from the instrument model into arbModel on every call, then
            // returns arbModel's basket list rather than the two input lists.
            List<S01SpotBasketData> etfLib = instModel.GetEtfBaskets();
            List<S01SpotBasketData> etfMembers = instModel.GetEtfMemberBaskets();
            // Tags must be set before the writes. Library baskets get SourceTag 0 and BasketType
            // 1, and member baskets get SourceTag 0 and BasketType 2.
            MakeTagToBasket(etfLib, 0, 1);
            MakeTagToBasket(etfMembers, 0, 2);
            arbModel.WriteEtfSpotBasket(etfLib);
            arbModel.WriteEtfSpotBasket(etfMembers);
            return arbModel.GetS1SpotBaskets();
        }

        private void MakeTagToBasket(List<S01SpotBasketData> data, int tag, int type)
        {
            // A null list is a no-op. The baskets are changed in place, so the objects passed to
            // WriteEtfSpotBasket already carry the tags.
            if (data == null) return;
            foreach (S01SpotBasketData basks in data)
            {
                basks.SourceTag = tag;
                basks.BasketType = type;
            }
        }

        public void GetSpotsFromExcel(string excelPath, out string errMsg, out List<S01SpotBasketItemData> spotCol)
        {
            // Pass-through: errMsg and spotCol come back exactly as ExcelHelper.ImportBasketItems
            // sets them.
            ExcelHelper.ImportBasketItems(excelPath, out errMsg, out spotCol);
        }

        public void InitInstMgntView(IS01InstMgntView<XtraS01ArbitragePresenter> pView)
        {
            instView = pView;
            AppGuiDataSourceDisposer.AddView(instView);
        }

        public void InitOrderMgntView(IS01OrderMgntView<XtraS01ArbitragePresenter> pView)
        {
            orderView = pView;
            AppGuiDataSourceDisposer.AddView(orderView);
            // A non-null view attaches both market handlers, and null detaches them. Removing a
            // handler that is not attached has no effect.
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

        public List<S01InstrumentData> GetS1Instruments()
        {
            // Returns null when arbModel has no list. Otherwise it returns arbModel's instruments
            // and, as a side effect, sends a leg-market query for each one.
            List<S01InstrumentData> insts = arbModel.GetS1Instruments();
            if (insts == null) return null;
            foreach (S01InstrumentData pInst in insts)
            {
                // The basket and CTP lists are fetched again for each instrument. A missing list
                // or match skips only that instrument, because the loop uses continue rather than
                // return.
                List<S01SpotBasketData> baskets = arbModel.GetS1SpotBaskets();
                if (baskets == null) continue;
                S01SpotBasketData spotbasket = baskets.Find(x => string.Compare(x.BasketName, pInst.BasketName) == 0);
                List<AppInstrumentData> ctpInsts = instModel.GetCtpInstruments();
                if (ctpInsts == null) continue;
                AppInstrumentData ctpQryInst = ctpInsts.Find(x => string.Compare(x.SecurityId, pInst.FutureId) == 0);
                if (spotbasket == null || ctpQryInst == null)
                    continue;
                ManageSkS01Request qryMkt = new ManageSkS01Request(AppWorkingFlowType.QryLegMarketBeforeSubmitOrder);
                qryMkt.s1InstToOprt = pInst;
                qryMkt.s1SpotBasketToOprt = spotbasket;
                qryMkt.S1FutureMult = ctpQryInst.VolumeMultiple;
                AppProxyHandler.Instance.ManageSkS01(qryMkt);
            }
            // An empty list returns without any request.
            if (insts.Count > 0)
            {
                // 套利统计需要费用信息
                S01FeeParamData feeData = arbModel.GetS1FeeData();
                ManageSkS01Request qryS1Fee = new ManageSkS01Request(AppWorkingFlowType.InvestigateFee);
                qryS1Fee.s1FeeData = feeData;
                AppProxyHandler.Instance.ManageSkS01(qryS1Fee);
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
        /// Selection read by the two market handlers. Only SubscribeMarket and the constructor
        /// write it.
        /// </summary>
        private S01InstrumentData s1InstToSubMarket;
        private S01SpotBasketData s1SpotToSubMarket;

        public void SubscribeMarket(S01InstrumentData pInst)
        {
            // Null clears the selection, which stops both market handlers from forwarding.
            if (pInst == null)
            {
                s1InstToSubMarket = null;
                s1SpotToSubMarket = null;
            }
            else
            {
                List<S01SpotBasketData> baskets = arbModel.GetS1SpotBaskets();
                // With no baskets at all, the previous selection is left unchanged.
                if (baskets == null) return;
                s1InstToSubMarket = pInst;
                // If no basket name matches, this is null. Tora updates then stop, while CTP
                // updates for the instrument's future still pass.
                S01SpotBasketData spotbasket = baskets.Find(x => string.Compare(x.BasketName, pInst.BasketName) == 0);
                s1SpotToSubMarket = spotbasket;
            }
        }

        private void MarketModel_OnToraMarketUpdated(AppMarketData data)
        {
            if (s1SpotToSubMarket != null)
            {
                // A Tora update passes only when its PrmKey is a key of the selected basket's
                // BasketItems.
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
                // A CTP update passes only when its SecurityId equals the selected instrument's
                // FutureId exactly.
                if (s1InstToSubMarket.FutureId == data.SecurityId)
                {
                    orderView?.UpdateCtpLegMarket(data);
                }
            }
        }

        /// <summary>
        /// Accepts the view but keeps no reference to it.
        /// </summary>
        public void InitTradeMgntView(IS01TradeDispView<XtraS01ArbitragePresenter> pView)
        {
        }

        public List<AppCommonFillData> GetS1Trades()
        {
            // '1' is the same strategy type used to filter order and trade events and the initial
            // orders.
            List<AppCommonFillData> s1tors = Model.GetToraTradesByPolicy(new char[] { '1' });
            return s1tors;
        }

        private void Model_evtToraTradeUpdated(AppCommonFillData data)
        {
            if (data.SkStrategyType == '1')
                View?.UpdateToraTrade(data);
        }

        private void Model_evtCtpTradeUpdated(AppCommonFillData data)
        {
            if (data.SkStrategyType == '1')
                View?.UpdateCtpTrade(data);
        }

        public void InitFeeMgntView(IS01FeeMgntView<XtraS01ArbitragePresenter> pView)
        {
            feeView = pView;
            AppGuiDataSourceDisposer.AddView(feeView);
            // Removing before adding leaves exactly one fee handler attached, however often a
            // non-null view is set. Null removes it.
            if (pView != null)
            {
                arbModel.OnSkS01FeeUpdated -= ArbModel_OnSkS01FeeUpdated;
                arbModel.OnSkS01FeeUpdated += ArbModel_OnSkS01FeeUpdated;
            }
            else
            {
                arbModel.OnSkS01FeeUpdated -= ArbModel_OnSkS01FeeUpdated;
            }
        }

        public void OprtSpotBasket(S01SpotBasketData data, SKOperationType optType, bool bDelAll = false)
        {
            ManageSkS01Request opnBasket = null;
            // Only Add and Delete map to a request. Any other SKOperationType shows an error on
            // the basket view and sends nothing.
            if (optType == SKOperationType.Add)
            {
                opnBasket = new ManageSkS01Request(AppWorkingFlowType.OprtBasketOfSkS01);
            }
            else if (optType == SKOperationType.Delete)
            {
                opnBasket = new ManageSkS01Request(AppWorkingFlowType.OprtChngBasketOfSkS01);
                // bDelAll is carried only by Delete requests, and Add ignores it.
                opnBasket.bDelAll = bDelAll;
            }

            if (opnBasket == null)
            {
                basketView?.ShowErrMsg("操作异常，未识别的操作指令.");
                return;
            }
            opnBasket.s1SpotBasketToOprt = data;
            AppProxyHandler.Instance.ManageSkS01(opnBasket);
        }

        public void OprtInstrument(S01InstrumentData data, SKOperationType optType)
        {
            ManageSkS01Request opnInst = null;
            if (optType == SKOperationType.Add)
            {
                opnInst = new ManageSkS01Request(AppWorkingFlowType.OprtInstOfSkS01);
                // The new S01InstrumentId is written into the caller's object before the request
                // is sent, so that object itself carries the id.
                data.S01InstrumentId = IdentificationHelper.NextId();
            }
            else if (optType == SKOperationType.Delete)
            {
                opnInst = new ManageSkS01Request(AppWorkingFlowType.OprtInstByValOfSkS01);
            }

            // Unrecognised types are reported on the main view here, whereas OprtSpotBasket
            // reports them on the basket view.
            if (opnInst == null)
            {
                View.ShowErrMsg("操作异常，未识别的操作指令.");
                return;
            }
            opnInst.s1InstToOprt = data;
            AppProxyHandler.Instance.ManageSkS01(opnInst);
        }

        public void OprtOrder(S01OrderData data, SKOperationType optType)
        {
            ManageSkS01Request opnOrder = null;
            // Five SKOperationType values map one-to-one onto WorkingFlowTypes. The response
            // handler maps each back to the same value when it writes to arbModel.
            if (optType == SKOperationType.Add)
            {
                opnOrder = new ManageSkS01Request(AppWorkingFlowType.OprtOrderOfSkS01);
            }
            else if (optType == SKOperationType.Delete)
            {
                opnOrder = new ManageSkS01Request(AppWorkingFlowType.OprtOrderByValOfSkS01);
            }
            else if (optType == SKOperationType.CancelCtp)
            {
                opnOrder = new ManageSkS01Request(AppWorkingFlowType.OprtCancelCtpOrderOfSkS01);
            }
            else if (optType == SKOperationType.CancelTora)
            {
                opnOrder = new ManageSkS01Request(AppWorkingFlowType.OprtCancelToraOrderOfSkS01);
            }
            else if (optType == SKOperationType.MkQ)
            {
                opnOrder = new ManageSkS01Request(AppWorkingFlowType.OprtMktOrderOfSkS01);
            }

            if (opnOrder == null)
            {
                View.ShowErrMsg("操作异常，未识别的操作指令.");
                return;
            }
            opnOrder.s1OrderToOprt = data;
            AppProxyHandler.Instance.ManageSkS01(opnOrder);
        }

        public void OprtFee(S01FeeParamData data, SKOperationType optType)
        {
            ManageSkS01Request opnFee = null;
            // Only Add and Modify are accepted for fees, and any other type shows an error and
            // sends nothing.
            if (optType == SKOperationType.Add)
            {
                opnFee = new ManageSkS01Request(AppWorkingFlowType.OprtFeeOfSkS01);
            }
            else if (optType == SKOperationType.Modify)
            {
                opnFee = new ManageSkS01Request(AppWorkingFlowType.OprtModifyFeeOfSkS01);
            }

            if (opnFee == null)
            {
                View.ShowErrMsg("操作异常，未识别的操作指令.");
                return;
            }
            opnFee.s1FeeData = data;
            AppProxyHandler.Instance.ManageSkS01(opnFee);
        }

        private void ArbModel_OnSkS01FeeUpdated()
        {
            // The event carries no data, so the full fee data is read again from arbModel.
            S01FeeParamData fee = arbModel.GetS1FeeData();
            feeView?.UpdateFee(fee);
        }

        private void ArbModel_OnSkS01SpotBasketUpdated()
        {
            List<S01SpotBasketData> baskets = arbModel.GetS1SpotBaskets();
            // A null basket list skips the refresh entirely.
            if (baskets == null) return;
            basketView?.UpdateSpotBasket(baskets);
        }

        private void ArbModel_OnSkS01OrderUpdated(S01OrderData data, SKOperationType optType)
        {
            // Passed to the main view together with the operation type arbModel reports.
            View.UpdateS1Order(data, optType);
        }

        private void ArbModel_OnSkS01InstUpdated(S01InstrumentData data, SKOperationType optType)
        {
            View.UpdateS1Instrument(data, optType);
        }

        public void GetInitOrderData(out List<AppCtpOrderData> ctpOrders, out List<AppToraOrderData> toraOrders)
        {
            // Both out lists are always new, non-null lists, and a null from the model leaves the
            // list empty.
            ctpOrders = new List<AppCtpOrderData>();
            List<AppCtpOrderData> CtpOrd = Model.GetCtpOrdersByPolicy(new char[] { '1' });
            if (CtpOrd != null)
                ctpOrders.AddRange(CtpOrd);
            toraOrders = new List<AppToraOrderData>();
            List<AppToraOrderData> ToraOrd = Model.GetToraOrdersByPolicy(new char[] { '1' });
            if (ToraOrd != null)
                toraOrders.AddRange(ToraOrd);
        }

        private void Model_evtToraOrderUpdated(AppToraOrderData data)
        {
            // Orders from any other strategy type are dropped.
            if (data.SkStrategyType == '1')
                View.UpdateToraOrder(data);
        }

        private void Model_evtCtpOrderUpdated(AppCtpOrderData data)
        {
            if (data.SkStrategyType == '1')
                View.UpdateCtpOrder(data);
        }

        public void Dispose()
        {
            // Each model's handlers are detached before that model is disposed. The proxy handler
            // is removed last, so after Dispose no S01 response reaches this presenter.
            Model.evtCtpOrderUpdated -= Model_evtCtpOrderUpdated;
            Model.evtToraOrderUpdated -= Model_evtToraOrderUpdated;
            Model.evtCtpTradeUpdated -= Model_evtCtpTradeUpdated;
            Model.evtToraTradeUpdated -= Model_evtToraTradeUpdated;
            Model.Dispose();

            arbModel.OnSkS01InstUpdated -= ArbModel_OnSkS01InstUpdated;
            arbModel.OnSkS01OrderUpdated -= ArbModel_OnSkS01OrderUpdated;
            arbModel.OnSkS01SpotBasketUpdated -= ArbModel_OnSkS01SpotBasketUpdated;
            arbModel.Dispose();

            marketModel.Dispose();

            logModel.OnLogUpdated -= LogModel_OnLogUpdated;
            logModel.Dispose();

            instModel.Dispose();

            AppProxyHandler.Instance.RspManageSkS01 -= Instance_RspManageSkS01;
        }
    }
}
