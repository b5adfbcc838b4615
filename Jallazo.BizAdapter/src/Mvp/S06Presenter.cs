/*
 * Presenter for the S06 screens that connects a main view and several optional sub-views to trade,
 * instrument, market, log, asset and S06 models, and to the shared AppProxyHandler. User actions
 * are turned into ManageSkS06Request objects and sent through the proxy. The outcomes come back
 * through Instance_RspManageSkS06, which records each result in arbModel, reports errors to
 * whichever view is attached, and for some flows sends a follow-up request (InstModify,
 * SpotBasketModify, FeeLicense). Sub-views attach after construction through the Init methods, so
 * handlers tolerate them being null. Market ticks reach the order view only for the instrument and
 * basket chosen through SubscribeMarket, and Dispose detaches from the models and the proxy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Jallazo.Common;
using Jallazo.Cache;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Cache.Mvp;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 增强Presenter作为增强View提供给呈现逻辑和操作。
    /// </summary>
    public class S06Presenter : IDisposable
    {
        //Model obj
        TradeUpdateModel Model;
        /// <summary>
        /// Holds the S06 instruments, baskets, orders and fee data; every operation response is
        /// written back here, and its update events drive the views.
        /// </summary>
        S06Model arbModel;
        MarketUpdateModel marketModel;
        MvpInstrumentModel instModel;
        MvpLogModel logModel;
        XtraMyAssetModel assetModel;
        //View obj
        IS06View<S06Presenter> View;
        /// <summary>
        /// Sub-views stay null until their Init method is called, which is why handlers reach them
        /// through null-conditional calls or null checks.
        /// </summary>
        IS01BasketMgntView<S06Presenter> basketView;
        IS01InstMgntView<S06Presenter> instView;
        IS01OrderMgntView<S06Presenter> orderView;
        IS01FeeMgntView<S06Presenter> feeView;

        //subscribe market
        S01InstrumentData s1InstToSubMarket;
        /// <summary>
        /// Current market selection written by SubscribeMarket and read by the two market handlers;
        /// null means no updates are forwarded for that leg.
        /// </summary>
        S01SpotBasketData s1SpotToSubMarket;
        /// <summary>
        /// Subscriptions made here hold references to this presenter from the models and the
        /// singleton proxy, so Dispose has to run for them to be released.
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

            // Every S06 management response from the proxy arrives here, including responses to
            // follow-up requests this class sends itself.
            AppProxyHandler.Instance.RspManageSkS06 += Instance_RspManageSkS06;
        }
        public AppAssetData GetCtpAsset()
        {
            return assetModel.GetCtpAsset();
        }

        public AppCreditTradingAccountData GetCreditAsset(string serverId)
        {
            return assetModel.GetCreditAssetByServerID(serverId);
        }

        /// <summary>
        /// Only log entries in the Arbitrage category reach the view; other categories are dropped.
        /// </summary>
        private void LogModel_OnLogUpdated(AppLogData data)
        {
            if (data.LogCategory == AppLogCategory.Arbitrage)
                View.UpdateS1Log(data);
        }

        /// <summary>
        /// Dispatches on WorkingFlowType. A response type with no matching branch, such as the
        /// FeeLicense flow, is ignored here.
        /// </summary>
        private void Instance_RspManageSkS06(AppResponse rsp)
        {
            ManageSkS06Response wfRsp = rsp as ManageSkS06Response;

            if (wfRsp.WorkingFlowType == AppWorkingFlowType.WfManageSkS06SpotBasketAdd)
            {
                if (!wfRsp.OprtSuccess)
                {
                    // A basket add can come from either the basket view or the instrument view.
                    // The error goes to the basket view when one is attached, otherwise to the
                    // instrument view.
                    if (basketView != null)
                        basketView.ShowErrMsg(wfRsp.OprtErrMsg);
                    else if (instView != null)
                        instView.ShowErrMsg(wfRsp.OprtErrMsg);
                }
                else
                {
                    // The instrument view is told the ETF basket was added only when no basket
                    // view is attached, since the add then came from the instrument view.
                    if (basketView == null && instView != null)
                        instView.OnAddEtfBasketSuccess();
                }

                //处理指令回报
                arbModel.WriteS1SpotBasketOprtRsp(wfRsp.OprtSequenceId, wfRsp.OprtSuccess, wfRsp.OprtErrMsg, SKOperationType.Insert);
            }
            else if (wfRsp.WorkingFlowType == AppWorkingFlowType.WfManageSkS06SpotBasketDelete)
            {
                // On a failed delete only the basket view is notified; the outcome is recorded in
                // arbModel whether or not it succeeded.
                if (!wfRsp.OprtSuccess)
                    basketView?.ShowErrMsg(wfRsp.OprtErrMsg);

                //处理指令回报
                arbModel.WriteS1SpotBasketOprtRsp(wfRsp.OprtSequenceId, wfRsp.OprtSuccess, wfRsp.OprtErrMsg, SKOperationType.Delete);
            }
            else if (wfRsp.WorkingFlowType == AppWorkingFlowType.WfManageSkS06InstAdd)
            {
                // The instrument view gets either the error or the success callback; the model
                // write below happens in both cases.
                if (!wfRsp.OprtSuccess)
                    instView?.ShowErrMsg(wfRsp.OprtErrMsg);
                else
                    instView?.OnOprtInstSuccess();

                //处理指令回报;添加合约时，需要先标记增强sk协议子账户
                S01InstrumentData pInst = arbModel.WriteS1InstOprtRsp(wfRsp.OprtSequenceId, wfRsp.OprtSuccess, wfRsp.OprtErrMsg, SKOperationType.Insert);
                // WriteS1InstOprtRsp returns an instrument only in the cases it chooses; null
                // means no follow-up is sent. Otherwise the new instrument is linked to its basket
                // and futures multiplier through an InstModify request.
                if (pInst != null)
                {
                    //同步过去篮子的数据
                    List<S01SpotBasketData> baskets = arbModel.GetS1SpotBaskets();
                    // This return ends the whole handler, which is harmless here because nothing
                    // follows the follow-up block.
                    if (baskets == null)
                        return;
                    // Matches on BasketName with a case-sensitive, culture-sensitive compare; the
                    // first match wins when names repeat.
                    S01SpotBasketData basket = baskets.Find(x => (string.Compare(x.BasketName, pInst.BasketName) == 0));
                    //查找合约信息
                    List<AppInstrumentData> ctpInsts = instModel.GetCtpInstruments();
                    if (ctpInsts == null)
                        return;
                    // The instrument's FutureId is looked up among CTP instruments to get its
                    // VolumeMultiple.
                    AppInstrumentData ctpInst = ctpInsts.Find(x => (string.Compare(x.SecurityId, pInst.FutureId) == 0));

                    // If either the basket or the futures instrument is not found, no InstModify
                    // is sent and the instrument keeps whatever the add left.
                    if(basket != null && ctpInst != null)
                    {
                        // Carries the instrument, its basket and the futures multiplier together
                        // so they can be applied as one modification. The same request is built in
                        // GetS1Instruments.
                        ManageSkS06Request req = new ManageSkS06Request(AppWorkingFlowType.WfManageSkS06InstModify);
                        req.s1InstToOprt = pInst;
                        req.s1SpotBasketToOprt = basket;
                        req.S1FutureMult = ctpInst.VolumeMultiple;

                        AppProxyHandler.Instance.ManageSkS06(req);
                    }
                }
            }
            else if (wfRsp.WorkingFlowType == AppWorkingFlowType.WfManageSkS06InstDelete)
            {
                // Delete errors go to the main view rather than the instrument view.
                if(!wfRsp.OprtSuccess)
                    View.ShowErrMsg(wfRsp.OprtErrMsg);

                //处理指令回报
                S01InstrumentData pInst = arbModel.WriteS1InstOprtRsp(wfRsp.OprtSequenceId, wfRsp.OprtSuccess, wfRsp.OprtErrMsg, SKOperationType.Delete);
                // After a recorded delete, a SpotBasketModify carrying only the removed instrument
                // is sent; no basket is set on this request.
                if (pInst != null)
                {
                    ManageSkS06Request wf = new ManageSkS06Request(AppWorkingFlowType.WfManageSkS06SpotBasketModify);
                    wf.s1InstToOprt = pInst;

                    AppProxyHandler.Instance.ManageSkS06(wf);
                }
            }
            else if (wfRsp.WorkingFlowType == AppWorkingFlowType.WfManageSkS06OrderAdd)
            {
                // Order add errors go to the order view if attached; the result is written to
                // arbModel on success and failure alike.
                if (!wfRsp.OprtSuccess)
                    orderView?.ShowErrMsg(wfRsp.OprtErrMsg);
                arbModel.WriteS1OrderOprtRsp(wfRsp.OprtSequenceId, wfRsp.OprtSuccess, wfRsp.OprtErrMsg, SKOperationType.Insert);
            }
            else if (wfRsp.WorkingFlowType == AppWorkingFlowType.WfManageSkS06OrderDelete)
            {
                // The delete, opening-done, closing-create and completed-create order flows all
                // report errors on the main view and record the outcome under the matching
                // SKOperationType.
                if (!wfRsp.OprtSuccess)
                    View.ShowErrMsg(wfRsp.OprtErrMsg);
                arbModel.WriteS1OrderOprtRsp(wfRsp.OprtSequenceId, wfRsp.OprtSuccess, wfRsp.OprtErrMsg, SKOperationType.Delete);
            }
            else if (wfRsp.WorkingFlowType == AppWorkingFlowType.WfManageSkS06OpeningDoneOrder)
            {
                if (!wfRsp.OprtSuccess)
                    View.ShowErrMsg(wfRsp.OprtErrMsg);
                arbModel.WriteS1OrderOprtRsp(wfRsp.OprtSequenceId, wfRsp.OprtSuccess, wfRsp.OprtErrMsg, SKOperationType.OpeningDoneOrder);
            }
            else if (wfRsp.WorkingFlowType == AppWorkingFlowType.WfManageSkS06ClosingOrderCreate)
            {
                if (!wfRsp.OprtSuccess)
                    View.ShowErrMsg(wfRsp.OprtErrMsg);
                arbModel.WriteS1OrderOprtRsp(wfRsp.OprtSequenceId, wfRsp.OprtSuccess, wfRsp.OprtErrMsg, SKOperationType.ClosingOrderCreate);
            }
            else if (wfRsp.WorkingFlowType == AppWorkingFlowType.WfManageSkS06CompletedOrderCreate)
            {
                if (!wfRsp.OprtSuccess)
                    View.ShowErrMsg(wfRsp.OprtErrMsg);
                arbModel.WriteS1OrderOprtRsp(wfRsp.OprtSequenceId, wfRsp.OprtSuccess, wfRsp.OprtErrMsg, SKOperationType.CompletedOrderCreate);
            }
            else if (wfRsp.WorkingFlowType == AppWorkingFlowType.WfManageSkS06FeeModify)
            {
                // Unlike the other flows, a failed fee modification is not written to arbModel;
                // only the error is shown. The true argument is passed on to the fee view as
                // given.
                if (!wfRsp.OprtSuccess)
                    feeView?.ShowErrMsg(wfRsp.OprtErrMsg, true);
                else
                {
                    // On success the fee change is recorded as an Insert and the fee view is told
                    // the operation finished.
                    arbModel.WriteS1FeeOprtRsp(wfRsp.OprtSequenceId, wfRsp.OprtSuccess, wfRsp.OprtErrMsg, SKOperationType.Insert);
                    feeView?.FeeOprtDone();
                }
            }
            else if (wfRsp.WorkingFlowType == AppWorkingFlowType.WfManageSkS06FeeComput)
            {
                if (!wfRsp.OprtSuccess)
                    feeView?.ShowErrMsg(wfRsp.OprtErrMsg, true);
                else
                {
                    // A successful computation is recorded as Confirm. The fee data is then read
                    // back from arbModel, so the license request carries the model's state rather
                    // than the response's.
                    arbModel.WriteS1FeeOprtRsp(wfRsp.OprtSequenceId, wfRsp.OprtSuccess, wfRsp.OprtErrMsg, SKOperationType.Confirm);
                    S01FeeParamData prm = arbModel.GetS1FeeData();

                    //为了同步底层协议，这里需要将数据落地到licensed表中.对费用进行重新将文件保存合并计算
                    ManageSkS06Request req = new ManageSkS06Request(AppWorkingFlowType.WfManageSkS06FeeLicense);
                    req.s1FeeData = prm;
                    AppProxyHandler.Instance.ManageSkS06(req);
                    // FeeOprtDone fires right after the license request is sent, without waiting
                    // for its response, which this handler does not process.
                    feeView?.FeeOprtDone();
                }
            }
        }

        /// <summary>
        /// Returns the same Arbitrage-category subset that LogModel_OnLogUpdated forwards live.
        /// </summary>
        public List<AppLogData> GetS1Logs()
        {
            return logModel.GetLogsOn(AppLogCategory.Arbitrage);
        }

        #region 带出网关相关数据
        /// <summary>
        /// 获取现货合约列表
        /// </summary>
        /// <returns></returns>
        public List<AppInstrumentData> GetSpotInstruments()
        {
            // Spot instruments come from the Tora list unfiltered, unlike GetCtpInstruments.
            return instModel.GetToraInstruments();
        }
        /// <summary>
        /// 获取期货合约
        /// </summary>
        /// <returns></returns>
        public List<AppInstrumentData> GetCtpInstruments()
        {
            //仅保留中金所的期货
            List<AppInstrumentData> insts = instModel.GetCtpInstruments();
            // A null list from the model is passed through as null, not turned into an empty list.
            if (insts != null)
            {
                // Prefix test is case-sensitive, so "IF2406" is kept while "if2406" or "T2409" is
                // dropped. The result is a new list, and the model's list is untouched.
                IEnumerable<AppInstrumentData> retVal = from pInst in insts where pInst.SecurityId.StartsWith("IF") || pInst.SecurityId.StartsWith("IH") || pInst.SecurityId.StartsWith("IC") select pInst;
                return retVal.ToList();
            }
            else
                return null;
        }
        /// <summary>
        /// 带出价格监控指标值
        /// </summary>
        /// <returns></returns>
        public List<string> GetPriceMonitorChnList()
        {
            // Returns the display strings registered under the "S01PriceMonitor" key.
            return EnumTranslateHelper.Instance.GetValueListByEnum("S01PriceMonitor");
        }
        #endregion

        #region 篮子管理
        public void InitBasketMgntView(IS01BasketMgntView<S06Presenter> pView)
        {
            // Storing the view enables the basket paths in the response handler and
            // ArbModel_OnSkS01SpotBasketUpdated.
            basketView = pView;
            AppGuiDataSourceDisposer.AddView(basketView);            
        }
        /// <summary>
        /// 获得S1的现货篮子列表信息
        /// </summary>
        /// <returns></returns>
        public List<S01SpotBasketData> GetS1Baskets()
        {
            // Each call reloads ETF baskets and their member baskets, tags them, and writes them
            // into arbModel before returning arbModel's full basket list. That list can therefore
            // hold more than these two sources.
            List<S01SpotBasketData> etfs = instModel.GetEtfBaskets();
            List<S01SpotBasketData> subMembers = instModel.GetEtfMemberBaskets();

            // ETF baskets get BasketType 1 and member baskets get 2; both get SourceTag 0.
            MakeTagToBasket(etfs, 0, 1);
            MakeTagToBasket(subMembers, 0, 2);

            this.arbModel.WriteEtfSpotBasket(etfs);
            this.arbModel.WriteEtfSpotBasket(subMembers);

            return arbModel.GetS1SpotBaskets();
        }

        /// <summary>
        /// Mutates the given basket objects in place; a null list is skipped so a missing source
        /// does not throw.
        /// </summary>
        private void MakeTagToBasket(List<S01SpotBasketData> data, int tag, int type)
        {
            if (data == null)
                return;

            foreach (S01SpotBasketData sbData in data)
            {
                sbData.SourceTag = tag;
                sbData.BasketType = type;
            }
        }
        /// <summary>
        /// 获取excel中的篮子成分.
        /// </summary>
        /// <param name="excelPath"></param>
        /// <param name="spotCol"></param>
        public void GetSpotsFromExcel(string excelPath, out string errMsg, out List<S01SpotBasketItemData> spotCol)
        {
            // Pure pass-through: errMsg and spotCol are whatever ExcelHelper sets.
            ExcelHelper.ImportBasketItems(excelPath, out errMsg, out spotCol);
        }
        #endregion

        #region 合约管理
        /// <summary>
        /// 初始化Instrument management info
        /// </summary>
        /// <param name="pView"></param>
        public void InitInstMgntView(IS01InstMgntView<S06Presenter> pView)
        {
            // Storing the view lets instrument add results and basket add results reach it.
            instView = pView;
            AppGuiDataSourceDisposer.AddView(instView);
        }
        #endregion

        /// <summary>
        /// 初始化订单管理信息
        /// </summary>
        /// <param name="pView"></param>
        public void InitOrderMgntView(IS01OrderMgntView<S06Presenter> pView)
        {
            orderView = pView;
            AppGuiDataSourceDisposer.AddView(orderView);
            // A non-null view adds both market handlers and a null view removes them. Each
            // non-null call adds another subscription, so repeated attaches make the handlers run
            // once per attach.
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
        /// 获取S1合约列表
        /// </summary>
        /// <returns></returns>
        public List<S01InstrumentData> GetS1Instruments()
        {
            // Not read-only: alongside returning the instruments, this sends an InstModify per
            // instrument that has a matching basket and CTP future, and then one FeeLicense
            // request.
            List<S01InstrumentData> instruments = this.arbModel.GetS1Instruments();
            //重新生成订单时，需要对修改过合约的瑕疵订单进行重新修正
            if (instruments != null)
            {
                foreach (S01InstrumentData pInst in instruments)
                {
                    //查找那个篮子
                    List<S01SpotBasketData> baskets = arbModel.GetS1SpotBaskets();
                    if (baskets == null)
                        continue;
                    S01SpotBasketData basket = baskets.Find(x => (string.Compare(x.BasketName, pInst.BasketName) == 0));
                    //查找合约信息
                    List<AppInstrumentData> ctpInsts = instModel.GetCtpInstruments();
                    if (ctpInsts == null)
                        continue;
                    AppInstrumentData ctpInst = ctpInsts.Find(x => (string.Compare(x.SecurityId, pInst.FutureId) == 0));

                    // Same pairing as after an instrument add: basket by name, future by FutureId,
                    // and VolumeMultiple as the multiplier.
                    if (basket != null && ctpInst != null)
                    {
                        ManageSkS06Request req = new ManageSkS06Request(AppWorkingFlowType.WfManageSkS06InstModify);
                        req.s1InstToOprt = pInst;
                        req.s1SpotBasketToOprt = basket;
                        req.S1FutureMult = ctpInst.VolumeMultiple;

                        AppProxyHandler.Instance.ManageSkS06(req);
                    }
                }

                // The fee license is sent once per call, and only when at least one instrument
                // exists, whether or not any InstModify was sent.
                if (instruments.Count > 0)
                {
                    //为了同步底层协议，这里需要将数据落地到licensed表中.对费用进行重新将文件保存合并计算
                    S01FeeParamData prm = arbModel.GetS1FeeData();
                    ManageSkS06Request req = new ManageSkS06Request(AppWorkingFlowType.WfManageSkS06FeeLicense);
                    req.s1FeeData = prm;
                    AppProxyHandler.Instance.ManageSkS06(req);
                }
            }
            // Returns arbModel's list itself, which may be null.
            return instruments;
        }
        /// <summary>
        /// 获取S1订单列表
        /// </summary>
        /// <returns></returns>
        public List<S01OrderData> GetS1Orders()
        {
            return arbModel.GetS1Orders();
        }

        public S01FeeParamData GetS1FeeData()
        {
            return arbModel.GetS1FeeData();
        }

        /// <summary>
        /// 监听某个行情
        /// </summary>
        /// <param name="pInst"></param>
        public void SubscribeMarket(S01InstrumentData pInst)
        {
            // A null instrument clears both legs, stopping all forwarded market updates.
            if(pInst == null)
            {
                s1InstToSubMarket = null;
                s1SpotToSubMarket = null;
            }
            else
            {
                //锁定相关合约，方便外部调用
                List<S01SpotBasketData> baskets = arbModel.GetS1SpotBaskets();
                // If baskets are unavailable the previous selection is kept unchanged, not
                // cleared.
                if (baskets == null)
                    return;
                s1InstToSubMarket = pInst;
                // The basket may not be found. Futures ticks then still flow for the new
                // instrument while spot ticks stop, because s1SpotToSubMarket becomes null.
                S01SpotBasketData basket = baskets.Find(x => (string.Compare(x.BasketName, pInst.BasketName) == 0));
                s1SpotToSubMarket = basket;
            }
        }

        private void MarketModel_OnToraMarketUpdated(AppMarketData data)
        {
            if(s1SpotToSubMarket != null)
            {
                // A spot tick is forwarded only when its PrmKey is a key of the selected basket's
                // items.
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
                // Futures ticks match on SecurityId equal to the selected instrument's FutureId,
                // using ordinal string equality.
                if (s1InstToSubMarket.FutureId == data.SecurityId)
                {
                    orderView?.UpdateCtpLegMarket(data);
                }
            }
        }
        #region 成交查询相关接口
        public List<AppCommonFillData> GetS1Trades()
        {
            // Only Tora trades with strategy type '8' are returned; CTP trades arrive only through
            // the live event.
            List<AppCommonFillData> mergedTradesCol = Model.GetToraTradesByPolicy(new char[] { '8' });
            return mergedTradesCol;
        }
        #endregion

        #region S1成交查询相关接口

        private void Model_evtToraTradeUpdated(AppCreditTradeData data)
        {
            // Credit trades are converted to the common fill shape before reaching the view, so
            // both trade legs share one display type.
            if (data.SkStrategyType == '8')
            {
                View?.UpdateToraTrade(data.ToCommonFill());
            }
        }

        private void Model_evtCtpTradeUpdated(AppCommonFillData data)
        {
            // Same strategy-type filter as the Tora trade handler and the order handlers.
            if (data.SkStrategyType == '8')
            {
                View?.UpdateCtpTrade(data);
            }
        }
        #endregion

        #region 费用更新相关
        public void InitFeeMgntView(IS01FeeMgntView<S06Presenter> pView)
        {
            feeView = pView;
            AppGuiDataSourceDisposer.AddView(feeView);
            // A non-null view adds the fee update handler and a null view removes it. As with the
            // order view, repeated non-null calls stack subscriptions.
            if (pView != null)
            {
                this.arbModel.OnSkS01FeeUpdated += ArbModel_OnSkS01FeeUpdated;
            }
            else
            {
                this.arbModel.OnSkS01FeeUpdated -= ArbModel_OnSkS01FeeUpdated;
            }
        }
        #endregion

        /// <summary>
        /// 堆叠篮子操作
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        public void OprtSpotBasket(S01SpotBasketData data, SKOperationType optType, bool bDelAll = false)
        {
            // Only Insert and Delete are mapped; bDelAll is sent only on Delete. Any other type
            // shows an error on the basket view and sends nothing.
            ManageSkS06Request req = null;
            if (optType == SKOperationType.Insert)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.WfManageSkS06SpotBasketAdd);
            }
            else if (optType == SKOperationType.Delete)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.WfManageSkS06SpotBasketDelete);
                req.bDelAll = bDelAll;
            }
            if (req == null)
            {
                basketView?.ShowErrMsg("操作异常，未识别的操作指令.");
                return;
            }

            req.s1SpotBasketToOprt = data;
            // The outcome returns asynchronously through Instance_RspManageSkS06, not from this
            // call.
            AppProxyHandler.Instance.ManageSkS06(req);
        }

        /// <summary>
        /// 堆叠合约指令
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        public void OprtInstrument(S01InstrumentData data, SKOperationType optType)
        {
            ManageSkS06Request req = null;
            if (optType == SKOperationType.Insert)
            {
                // On Insert a fresh S01InstrumentId is written into the caller's object before
                // sending, so the caller sees the new id.
                req = new ManageSkS06Request(AppWorkingFlowType.WfManageSkS06InstAdd);
                data.S01InstrumentId = IdentificationHelper.NextId();   //生成合约编码信息
            }
            else if (optType == SKOperationType.Delete)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.WfManageSkS06InstDelete);
            }
            if (req == null)
            {
                // Unmapped operation types report on the main view, not the instrument view.
                View.ShowErrMsg("操作异常，未识别的操作指令.");
                return;
            }

            req.s1InstToOprt = data;
            AppProxyHandler.Instance.ManageSkS06(req);
        }

        /// <summary>
        /// S1 Order
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        public void OprtOrder(S01OrderData data, SKOperationType optType)
        {
            // Maps five order operation types to their working flows. Each has a matching branch
            // in the response handler that records the result under the same type.
            ManageSkS06Request req = null;
            if (optType == SKOperationType.Insert)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.WfManageSkS06OrderAdd);
            }
            else if (optType == SKOperationType.Delete)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.WfManageSkS06OrderDelete);
            }
            else if (optType == SKOperationType.OpeningDoneOrder)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.WfManageSkS06OpeningDoneOrder);
            }
            else if (optType == SKOperationType.ClosingOrderCreate)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.WfManageSkS06ClosingOrderCreate);
            }
            else if (optType == SKOperationType.CompletedOrderCreate)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.WfManageSkS06CompletedOrderCreate);
            }
            if (req == null)
            {
                View.ShowErrMsg("操作异常，未识别的操作指令.");
                return;
            }

            req.s1OrderToOprt = data;
            AppProxyHandler.Instance.ManageSkS06(req);
        }

        public void OprtFee(S01FeeParamData data, SKOperationType optType)
        {
            ManageSkS06Request req = null;
            // Insert maps to FeeModify and Confirm maps to FeeComput. A successful FeeComput
            // response then triggers a FeeLicense request.
            if (optType == SKOperationType.Insert)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.WfManageSkS06FeeModify);
            }
            else if (optType == SKOperationType.Confirm)
            {
                req = new ManageSkS06Request(AppWorkingFlowType.WfManageSkS06FeeComput);
            }
            if (req == null)
            {
                View.ShowErrMsg("操作异常，未识别的操作指令.");
                return;
            }

            req.s1FeeData = data;
            AppProxyHandler.Instance.ManageSkS06(req);
        }

        private void ArbModel_OnSkS01FeeUpdated()
        {
            // The event carries no data, so the whole fee record is read from arbModel on each
            // update.
            S01FeeParamData data = arbModel.GetS1FeeData();
            feeView?.UpdateFee(data);
        }

        private void ArbModel_OnSkS01SpotBasketUpdated()
        {
            // The full basket list is re-read and pushed to the view; a null list sends nothing.
            List<S01SpotBasketData> data = arbModel.GetS1SpotBaskets();
            if (data == null)
                return;
            basketView?.UpdateSpotBasket(data);
        }

        private void ArbModel_OnSkS01OrderUpdated(S01OrderData data, SKOperationType optType)
        {
            // Order and instrument updates go to the main view, which is always set from the
            // constructor.
            View.UpdateS1Order(data, optType);
        }

        private void ArbModel_OnSkS01InstUpdated(S01InstrumentData data, SKOperationType optType)
        {
            View.UpdateS1Instrument(data, optType);
        }

        public void GetInitOrderData(out List<AppCtpOrderData> ctpOrders, out List<AppCreditOrderData> toraOrders)
        {
            // Both out lists are always new and non-null, and are empty when the model returns
            // null for a side.
            ctpOrders = new List<AppCtpOrderData>();
            // Only orders with strategy type '8' are loaded, matching the live order filter below.
            char[] skStrategy = { '8' };
            var ctp1 = Model.GetCtpOrdersByPolicy(skStrategy);
            if (ctp1 != null)
                ctpOrders.AddRange(ctp1);

            toraOrders = new List<AppCreditOrderData>();
            var tora1 = Model.GetCreditOrdersByPolicy(skStrategy);
            if (tora1 != null)
                toraOrders.AddRange(tora1);
        }

        private void Model_evtToraOrderUpdated(AppCreditOrderData data)
        {
            // Live credit and CTP order updates use the same '8' filter as GetInitOrderData, so
            // the initial load and the updates agree.
            if (data.SkStrategyType == '8')
                this.View.UpdateToraOrder(data);
        }

        private void Model_evtCtpOrderUpdated(AppCtpOrderData data)
        {
            if (data.SkStrategyType == '8')
                View.UpdateCtpOrder(data);
        }

        public void Dispose()
        {
            //event out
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

            // Detaching from the singleton proxy releases its reference to this presenter.
            AppProxyHandler.Instance.RspManageSkS06 -= Instance_RspManageSkS06;
        }
    }
}
