/*
 * Presenter for the S1 arbitrage state machine that turns view actions into ManageSkS01Request
 * objects sent through AppProxyHandler.Instance, then handles the RspManageSkS01 responses. Each
 * response writes its outcome into XtraS01ArbitrageModel and shows an error or a success on
 * whichever sub-view is attached; the model's update events then refresh the views. The basket,
 * instrument, order and fee sub-views are attached later through the Init*View methods and can
 * stay null, so most calls to them use null-conditional access. Order, fill, log and market events
 * are filtered by strategy type '1', by log category or by the subscribed instrument and basket
 * before they reach a view. Dispose removes every handler the constructor attached and disposes
 * the models.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Jallazo.BizAdapter.Mvp
{
    using Common;
    using Common.Mvp;
    using Common.MetaData;
    using Common.RequestResponse;
    using Common.Utility;

    using Cache.Mvp;
    using Common4.Helper;

    /// <summary>
    /// 1状态机的presenter
    /// </summary>
    public class XtraS01ArbitragePresenter : IDisposable
    {
        /// <summary>
        /// Trade model: raises the CTP and Tora order and fill events and returns order and fill
        /// lists filtered by policy characters.
        /// </summary>
        private TradeUpdateModel Model;
        /// <summary>
        /// Holds the S1 instruments, spot baskets, orders and fee data; response outcomes are
        /// written here, and its events drive the view refreshes.
        /// </summary>
        private XtraS01ArbitrageModel arbModel;
        private MarketUpdateModel marketModel;
        private MvpInstrumentModel instModel;
        private MvpLogModel logModel;
        private XtraMyAssetModel assetModel;

        private IS01ArbitrageView<XtraS01ArbitragePresenter> View;          // mainpanel状态机view
        /// <summary>
        /// The sub-views stay null until their Init*View method runs; passing null to that method
        /// clears the field again.
        /// </summary>
        private IS01BasketMgntView<XtraS01ArbitragePresenter> basketView;   // 篮子管理子界面view
        private IS01InstMgntView<XtraS01ArbitragePresenter> instView;       // instrument管理子界面view
        private IS01OrderMgntView<XtraS01ArbitragePresenter> orderView;     // order管理子界面view
        private IS01FeeMgntView<XtraS01ArbitragePresenter> feeView;         // 费控管理子界面view

        /// <summary>
        /// Set by SubscribeMarket; a CTP tick reaches orderView only when its SecurityId equals
        /// this instrument's FutureId.
        /// </summary>
        S01InstrumentData s1InstToSubMarket;    // 期货合约,ctp行情对齐..
        /// <summary>
        /// Set by SubscribeMarket from the basket whose name matches the subscribed instrument; a
        /// Tora tick reaches orderView only when its PrmKey is a key of this basket's BasketItems.
        /// </summary>
        S01SpotBasketData s1SpotToSubMarket;    // 现货篮子
        /// <summary>
        /// 初始化
        /// </summary>
        public XtraS01ArbitragePresenter(IS01ArbitrageView<XtraS01ArbitragePresenter> pView)
        {
            View = pView;
            AppGuiDataSourceDisposer.AddView<IS01ArbitrageView<XtraS01ArbitragePresenter>>(View);

            Model = new Cache.Mvp.TradeUpdateModel();
            Model.evtCtpOrderUpdated += Model_evtCtpOrderUpdated;                   // 委托反馈
            Model.evtToraOrderUpdated += Model_evtToraOrderUpdated;                 // 委托反馈
            Model.evtCtpTradeUpdated += Model_evtCtpTradeUpdated;                   // 成交反馈
            Model.evtToraTradeUpdated += Model_evtToraTradeUpdated;                 // 成交反馈

            arbModel = new Cache.Mvp.XtraS01ArbitrageModel();
            arbModel.OnSkS01InstUpdated += ArbModel_OnSkS01InstUpdated;             // Instrument更新..
            arbModel.OnSkS01OrderUpdated += ArbModel_OnSkS01OrderUpdated;           // order更新..
            arbModel.OnSkS01SpotBasketUpdated += ArbModel_OnSkS01SpotBasketUpdated; // 现货篮子更新..
            
            marketModel = new MarketUpdateModel();
            instModel = new MvpInstrumentModel();
            logModel = new MvpLogModel();
            logModel.OnLogUpdated += LogModel_OnLogUpdated;                         // 接收的数据

            assetModel = new XtraMyAssetModel();

            s1InstToSubMarket = null;
            s1SpotToSubMarket = null;

            // The handler sits on the shared proxy instance and is removed only in Dispose, so the
            // presenter goes on receiving responses until it is disposed.
            AppProxyHandler.Instance.RspManageSkS01 += Instance_RspManageSkS01;
        }

        #region market data sub area
        /// <summary>
        /// 获取资金账户
        /// </summary>
        /// <param name="bCtp">true ctp接口</param>
        /// <returns></returns>
        public AppAssetData GetAsset(bool bCtp)
        {
            // A true argument returns the CTP asset and false returns the Tora asset.
            if (bCtp) return assetModel.GetCtpAsset();
            return assetModel.GetToraAsset();
        }
        #endregion

        #region log
        /// <summary>
        /// Logs of any other category are dropped here; GetS1Logs gives the same category's
        /// history.
        /// </summary>
        private void LogModel_OnLogUpdated(AppLogData data)
        {
            // S1 相关的log
            if (data.LogCategory == AppLogCategory.StateMachine01)
                View.UpdateS1Log(data);
        }
        #endregion

        #region S1 data operation area
        /// <summary>
        /// 操作反馈
        /// </summary>
        /// <param name="rsp"></param>
        private void Instance_RspManageSkS01(AppResponse rsp)
        {
            // Dispatches on WorkingFlowType. Each branch reports the outcome to a view and passes
            // OprtSequenceId, the success flag and the message to arbModel under the matching
            // SKOperationType; a response of any other flow type is ignored.
            ManageSkS01Response pResp = rsp as ManageSkS01Response;

            // 添加更改现货篮子
            if (pResp.WorkingFlowType == AppWorkingFlowType.AddEditDelEtfBasket)
            {
                // A failure goes to the basket window if it is attached, otherwise to the
                // instrument window. A success is reported only to the instrument window and only
                // when no basket window is attached, so one response notifies at most one window.
                if (!pResp.OprtSuccess)
                {
                    if (basketView != null) basketView.ShowErrMsg(pResp.OprtErrMsg);
                    else if (instView != null) instView.ShowErrMsg(pResp.OprtErrMsg);
                }
                else
                {
                    if (basketView == null && instView != null) instView.OnAddEtfBasketSuccess();
                }
                // The outcome is written as AddItem whether the operation succeeded or failed.
                arbModel.WriteS1SpotBasketOprtRsp(pResp.OprtSequenceId, pResp.OprtSuccess, pResp.OprtErrMsg, SKOperationType.AddItem);
            }
            else if(pResp.WorkingFlowType == AppWorkingFlowType.DeleteEtfBasket)
            {
                if (!pResp.OprtSuccess) basketView?.ShowErrMsg(pResp.OprtErrMsg);
                arbModel.WriteS1SpotBasketOprtRsp(pResp.OprtSequenceId, pResp.OprtSuccess, pResp.OprtErrMsg, SKOperationType.DeleteItem);
            }
            else if (pResp.WorkingFlowType == AppWorkingFlowType.AddSk01Instrument)
            {
                // After the instrument window is notified, the model returns the instrument for
                // this response. When it is not null, a second request adds all members of the
                // pair. For an instrument with BasketName "B" and FutureId "F", the basket named
                // "B" and the CTP contract "F" are looked up; if either one is missing, nothing
                // more is sent.
                if (!pResp.OprtSuccess) instView?.ShowErrMsg(pResp.OprtErrMsg);
                else instView?.OnOprtInstSuccess();

                var pInst = arbModel.WriteS1InstOprtRsp(pResp.OprtSequenceId, pResp.OprtSuccess, pResp.OprtErrMsg, SKOperationType.AddItem);
                if (pInst != null)
                {
                    var items = arbModel.GetS1SpotBaskets();
                    // Returning here skips only the member request; the view and the model have
                    // already been updated.
                    if (items == null) return;

                    // string.Compare is case-sensitive and culture-aware; Find returns the first
                    // match, or null when there is none.
                    var spotBasket = items.Find(x => string.Compare(x.BasketName, pInst.BasketName) == 0);
                    var ctpInst = instModel.GetCtpInstruments();
                    if (ctpInst == null) return;

                    var pFuture = ctpInst.Find(x => string.Compare(x.SecurityId, pInst.FutureId) == 0);
                    // 添加合约对..
                    if (spotBasket != null && pFuture != null)
                    {
                        ManageSkS01Request request = new ManageSkS01Request(AppWorkingFlowType.AddSk01InstAllMemebers);
                        request.s1InstToOprt = pInst;
                        request.s1SpotBasketToOprt = spotBasket;
                        // The future's VolumeMultiple travels with the member request as the
                        // contract multiplier.
                        request.S1FutureMult = pFuture.VolumeMultiple;
                        AppProxyHandler.Instance.ManageSkS01(request);
                    }
                }
            }
            else if (pResp.WorkingFlowType == AppWorkingFlowType.DeleteSk01Istrument)
            {
                // An instrument delete failure is shown on the main view, not on the instrument
                // window. Once the model returns the deleted instrument, a DelSk01InstAllMemebers
                // request removes its members as well.
                if (!pResp.OprtSuccess) View.ShowErrMsg(pResp.OprtErrMsg);
                var pInst = arbModel.WriteS1InstOprtRsp(pResp.OprtSequenceId, pResp.OprtSuccess, pResp.OprtErrMsg, SKOperationType.DeleteItem);

                if (pInst != null)
                {
                    ManageSkS01Request request = new ManageSkS01Request(AppWorkingFlowType.DelSk01InstAllMemebers);
                    request.s1InstToOprt = pInst;
                    AppProxyHandler.Instance.ManageSkS01(request);
                }
            }
            else if (pResp.WorkingFlowType == AppWorkingFlowType.AddSk01Order)
            {
                // Only an add-order failure goes to the order window; the delete, quote, withdraw
                // and update branches below show errors on the main view. All five differ only in
                // the SKOperationType they record.
                if (!pResp.OprtSuccess) orderView?.ShowErrMsg(pResp.OprtErrMsg);
                arbModel.WriteS1OrderOprtRsp(pResp.OprtSequenceId, pResp.OprtSuccess, pResp.OprtErrMsg, SKOperationType.AddItem);
            }
            else if (pResp.WorkingFlowType == AppWorkingFlowType.DeleteSk01Order)
            {
                if (!pResp.OprtSuccess) View.ShowErrMsg(pResp.OprtErrMsg);
                arbModel.WriteS1OrderOprtRsp(pResp.OprtSequenceId, pResp.OprtSuccess, pResp.OprtErrMsg, SKOperationType.DeleteItem);
            }
            else if(pResp.WorkingFlowType == AppWorkingFlowType.QuoteSk01Order)
            {
                if (!pResp.OprtSuccess) View.ShowErrMsg(pResp.OprtErrMsg);
                arbModel.WriteS1OrderOprtRsp(pResp.OprtSequenceId, pResp.OprtSuccess, pResp.OprtErrMsg, SKOperationType.Quote);
            }
            else if(pResp.WorkingFlowType == AppWorkingFlowType.WithdrawSk01Order)
            {
                if (!pResp.OprtSuccess) View.ShowErrMsg(pResp.OprtErrMsg);
                arbModel.WriteS1OrderOprtRsp(pResp.OprtSequenceId, pResp.OprtSuccess, pResp.OprtErrMsg, SKOperationType.Withdraw);
            }
            else if (pResp.WorkingFlowType == AppWorkingFlowType.UpdateSk01Order)
            {
                if (!pResp.OprtSuccess) View.ShowErrMsg(pResp.OprtErrMsg);
                arbModel.WriteS1OrderOprtRsp(pResp.OprtSequenceId, pResp.OprtSuccess, pResp.OprtErrMsg, SKOperationType.Edit);
            }
            else if (pResp.WorkingFlowType == AppWorkingFlowType.AddEditSk01Fee)
            {
                // For both fee flows a failure only shows the message, and the model is not
                // written, unlike the other branches. A success writes the model and then calls
                // FeeOprtDone.
                if (!pResp.OprtSuccess) feeView?.ShowErrMsg(pResp.OprtErrMsg, true);
                else
                {
                    arbModel.WriteS1FeeOprtRsp(pResp.OprtSequenceId, pResp.OprtSuccess, pResp.OprtErrMsg, SKOperationType.AddItem);

                    feeView?.FeeOprtDone();
                }
            }
            else if (pResp.WorkingFlowType == AppWorkingFlowType.SubmitSk01Fee)
            {
                if (!pResp.OprtSuccess) feeView?.ShowErrMsg(pResp.OprtErrMsg, true);
                else
                {
                    // After a submit is recorded, the current fee data is read back from the model
                    // and sent as a QuerySK01Fee request before the fee window is told the
                    // operation is done.
                    arbModel.WriteS1FeeOprtRsp(pResp.OprtSequenceId, pResp.OprtSuccess, pResp.OprtErrMsg, SKOperationType.Submit);

                    var pItem = arbModel.GetS1FeeData();
                    ManageSkS01Request submitRequest = new ManageSkS01Request(AppWorkingFlowType.QuerySK01Fee);
                    submitRequest.s1FeeData = pItem;
                    AppProxyHandler.Instance.ManageSkS01(submitRequest);

                    feeView?.FeeOprtDone();
                }
            }
        }

        public List<AppLogData> GetS1Logs()
        {
            return logModel.GetLogsOn(AppLogCategory.StateMachine01);
        }

        public List<AppInstrumentData> GetSpotInstruments()
        {
            // Spot instruments are the Tora instrument list.
            return instModel.GetToraInstruments();
        }

        public List<AppInstrumentData> GetCtpInstruments()
        {
            // Returns a new list holding only ids that start with IF, IH or IC, using a
            // case-sensitive prefix test (for example an id starting with IC is kept and one
            // starting with T is dropped). It returns null when the instrument model has no CTP
            // list.
            var instrmts = instModel.GetCtpInstruments();
            if(instrmts != null)
            {
                // 过滤是股指期货..
                var selections = from pInst in instrmts
                                 where pInst.SecurityId.StartsWith("IF") || pInst.SecurityId.StartsWith("IH") || pInst.SecurityId.StartsWith("IC")
                                 select pInst;

                return selections.ToList();
            }
            return null;
        }

        public List<string> GetPriceMonitorChnList()
        {
            // Returns the display strings that EnumTranslateHelper holds for the S01PriceMonitor
            // enum.
            var strings = EnumTranslateHelper.Instance.GetValueListByEnum("S01PriceMonitor");
            return strings;
        }
        #endregion

        #region BasketMgnt 篮子管理相关操作
        /// <summary>
        /// 初始化basket管理界面
        /// </summary>
        /// <param name="pView"></param>
        public void InitBasketMgntView(IS01BasketMgntView<XtraS01ArbitragePresenter> pView)
        {
            basketView = pView;
            AppGuiDataSourceDisposer.AddView<IS01BasketMgntView<XtraS01ArbitragePresenter>>(basketView);
        }

        public List<S01SpotBasketData> GetS1Baskets()
        {
            // The ETF baskets are tagged with BasketType 1 and the member baskets with BasketType
            // 2, both with SourceTag 0. Both lists are written into arbModel, and the result is
            // read back from arbModel, not from these two lists.
            var pItems = instModel.GetEtfBaskets();
            var pMembers = instModel.GetEtfMemberBaskets();

            MakeTagToBasket(pItems, 0, 1); // 创建篮子, 现货篮子..
            MakeTagToBasket(pMembers, 0, 2); // 创建篮子, 现货篮子..

            arbModel.WriteEtfSpotBasket(pItems);
            arbModel.WriteEtfSpotBasket(pMembers);
            return arbModel.GetS1SpotBaskets();
        }

        /// <summary>
        /// Changes the items in place; a null list is skipped.
        /// </summary>
        private void MakeTagToBasket(List<S01SpotBasketData> data, int tag, int type)
        {
            if (data == null) return;
            foreach (var item in data)
            {
                item.SourceTag = tag;
                item.BasketType = type;
            }
        }

        /// <summary>
        /// 导入篮子标的从excel
        /// </summary>
        /// <param name="excelPath"></param>
        /// <param name="errMsg"></param>
        /// <param name="spotCol"></param>
        public void GetSpotsFromExcel(String excelPath, out String errMsg, out List<S01SpotBasketItemData> spotCol)
        {
            // Hands the Excel import to ExcelHelper; errMsg and spotCol are whatever it sets.
            ExcelHelper.ImportBasketItems(excelPath, out errMsg, out spotCol);
        }

        #endregion

        #region Instrument管理相关操作
        /// <summary>
        /// 构建instrument管理窗口view
        /// </summary>
        /// <param name="pView"></param>
        public void InitInstMgntView(IS01InstMgntView<XtraS01ArbitragePresenter> pView)
        {
            instView = pView;
            AppGuiDataSourceDisposer.AddView<IS01InstMgntView<XtraS01ArbitragePresenter>>(instView);
        }

        /// <summary>
        /// 订阅行情信息
        /// </summary>
        /// <param name="pView"></param>
        public void InitOrderMgntView(IS01OrderMgntView<XtraS01ArbitragePresenter> pView)
        {
            // A non-null view attaches both market handlers and a null view detaches them, so
            // closing the order window should pass null to stop the tick forwarding.
            orderView = pView;
            AppGuiDataSourceDisposer.AddView<IS01OrderMgntView<XtraS01ArbitragePresenter>>(orderView);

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
        /// 读取instrument
        /// </summary>
        /// <returns></returns>
        public List<S01InstrumentData> GetS1Instruments()
        {
            // For every stored instrument this resends the same add-all-members request the add
            // response sends. The basket list and the CTP list are read again on each pass, and a
            // null list skips that instrument instead of ending the method. The model's list is
            // returned as is and can be null.
            var instCol = arbModel.GetS1Instruments();
            if(instCol != null)
            {
                foreach (var pInst in instCol)
                {
                    var items = arbModel.GetS1SpotBaskets();
                    if (items == null) continue;

                    var spotBasket = items.Find(x => string.Compare(x.BasketName, pInst.BasketName) == 0);
                    var ctpInst = instModel.GetCtpInstruments();
                    if (ctpInst == null) continue;
                    var pFuture = ctpInst.Find(x => string.Compare(x.SecurityId, pInst.FutureId) == 0);
                    // 添加合约对..
                    if (spotBasket != null && pFuture != null)
                    {
                        ManageSkS01Request request = new ManageSkS01Request(AppWorkingFlowType.AddSk01InstAllMemebers);
                        request.s1InstToOprt = pInst;
                        request.s1SpotBasketToOprt = spotBasket;
                        request.S1FutureMult = pFuture.VolumeMultiple;
                        AppProxyHandler.Instance.ManageSkS01(request);
                    }
                }

                // The fee query is sent once, and only when at least one instrument exists; an
                // empty or null list sends nothing.
                if (instCol.Count > 0)
                {
                    var feeData = arbModel.GetS1FeeData();
                    ManageSkS01Request feeRequest = new ManageSkS01Request(AppWorkingFlowType.QuerySK01Fee);
                    feeRequest.s1FeeData = feeData;
                    AppProxyHandler.Instance.ManageSkS01(feeRequest);
                }
            }

            return instCol;
        }

        /// <summary>
        /// 读取系列order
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
        /// 订阅内容，行情
        /// </summary>
        /// <param name="pInst"></param>
        public void SubscribeMarket(S01InstrumentData pInst)
        {
            // A null instrument clears both targets, which stops all tick forwarding. If the model
            // has no basket list, the method returns and leaves the previous targets unchanged. If
            // no basket name matches, the basket target becomes null: CTP ticks for the future
            // still reach the view, but Tora ticks do not.
            if (pInst == null)
            {
                s1InstToSubMarket = null;
                s1SpotToSubMarket = null;
            }
            else
            {
                var items = arbModel.GetS1SpotBaskets();
                if (items == null) return;
                s1InstToSubMarket = pInst;
                var spotBasket = items.Find(x => string.Compare(x.BasketName, pInst.BasketName) == 0);
                s1SpotToSubMarket = spotBasket;
            }
        }

        /// <summary>
        /// 行情反馈
        /// </summary>
        /// <param name="data"></param>
        private void MarketModel_OnToraMarketUpdated(AppMarketData data)
        {
            // The basket is looked up by PrmKey, but the CTP handler below compares SecurityId.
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
                // The == comparison is ordinal and case-sensitive.
                if (s1InstToSubMarket.FutureId == data.SecurityId)
                {
                    orderView?.UpdateCtpLegMarket(data);
                }
            }
        }
        #endregion

        #region TradeMgnt 成交相关操作

        /// <summary>
        /// 初始化trade管理界面
        /// </summary>
        /// <param name="pView"></param>
        public void InitTradeMgntView(IS01TradeDispView<XtraS01ArbitragePresenter> pView)
        {

        }

        public List<AppCommonFillData> GetS1Trades()
        {
            // Only Tora fills are returned; CTP fills arrive live through the CTP fill event.
            var tradeData = Model.GetToraTradesByPolicy(new char[] { '1' }); // 读取S1的成交数据..
            return tradeData;
        }

        /// <summary>
        /// 收到tora成交反馈
        /// </summary>
        /// <param name="data"></param>
        private void Model_evtToraTradeUpdated(AppCommonFillData data)
        {
            // Both fill handlers forward only records whose SkStrategyType is '1', the same value
            // used as the policy filter in GetS1Trades.
            if (data.SkStrategyType == '1') View?.UpdateToraTrade(data);
        }

        private void Model_evtCtpTradeUpdated(AppCommonFillData data)
        {
            if (data.SkStrategyType == '1') View?.UpdateCtpTrade(data);
        }
        #endregion

        #region FeeMgntView 费控管理相关操作
        /// <summary>
        /// 初始化费控管理窗口
        /// </summary>
        /// <param name="pView"></param>
        public void InitFeeMgntView(IS01FeeMgntView<XtraS01ArbitragePresenter> pView)
        {
            // The fee model event is attached for a non-null view and detached for null, in the
            // same way as the market events for the order window.
            feeView = pView;
            AppGuiDataSourceDisposer.AddView<IS01FeeMgntView<XtraS01ArbitragePresenter>>(feeView);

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

        #region 类界面操作派发区
        /// <summary>
        /// 操作篮子
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        public void OprtSpotBasket(S01SpotBasketData data, SKOperationType optType, bool bDelAll = false)
        {
            // AddItem maps to the add/edit flow, and DeleteItem maps to the delete flow, which
            // also carries bDelAll. Any other type shows an error on the basket window, if one is
            // attached, and sends nothing.
            ManageSkS01Request request = null;
            if (optType == SKOperationType.AddItem)
            {
                request = new ManageSkS01Request(AppWorkingFlowType.AddEditDelEtfBasket);
            }
            else if (optType == SKOperationType.DeleteItem)
            {
                request = new ManageSkS01Request(AppWorkingFlowType.DeleteEtfBasket);
                request.bDelAll = bDelAll;
            }

            if (request == null)
            {
                basketView?.ShowErrMsg("操作异常，未识别的操作指令.");
                return;
            }

            request.s1SpotBasketToOprt = data;
            AppProxyHandler.Instance.ManageSkS01(request);
        }

        /// <summary>
        /// 操作instrument
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        public void OprtInstrument(S01InstrumentData data, SKOperationType optType)
        {
            // On add, a new S01InstrumentId from IdentificationHelper is written into the caller's
            // object before it is sent; a delete keeps the existing id. Unsupported types show an
            // error on the main view.
            ManageSkS01Request request = null;
            if (optType == SKOperationType.AddItem)
            {
                request = new ManageSkS01Request(AppWorkingFlowType.AddSk01Instrument);
                data.S01InstrumentId = IdentificationHelper.NextId();
            }
            else if (optType == SKOperationType.DeleteItem)
            {
                request = new ManageSkS01Request(AppWorkingFlowType.DeleteSk01Istrument);
            }

            if (request == null)
            {
                View.ShowErrMsg("操作异常，未识别的操作指令.");
                return;
            }

            request.s1InstToOprt = data;
            AppProxyHandler.Instance.ManageSkS01(request);
        }

        /// <summary>
        /// 操作订单
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        public void OprtOrder(S01OrderData data, SKOperationType optType)
        {
            // Maps AddItem, DeleteItem, Quote, Withdraw and Edit to their order flows; the
            // response handler uses the same five types when it writes outcomes back to arbModel.
            ManageSkS01Request request = null;
            if (optType == SKOperationType.AddItem)
            {
                request = new ManageSkS01Request(AppWorkingFlowType.AddSk01Order);
            }
            else if (optType == SKOperationType.DeleteItem)
            {
                request = new ManageSkS01Request(AppWorkingFlowType.DeleteSk01Order);
            }
            else if(optType == SKOperationType.Quote)
            {
                request = new ManageSkS01Request(AppWorkingFlowType.QuoteSk01Order);
            }
            else if(optType == SKOperationType.Withdraw)
            {
                request = new ManageSkS01Request(AppWorkingFlowType.WithdrawSk01Order);
            }
            else if(optType == SKOperationType.Edit)
            {
                request = new ManageSkS01Request(AppWorkingFlowType.UpdateSk01Order);
            }

            if (request == null)
            {
                View.ShowErrMsg("操作异常，未识别的操作指令.");
                return;
            }

            request.s1OrderToOprt = data;
            AppProxyHandler.Instance.ManageSkS01(request);
        }

        public void OprtFee(S01FeeParamData data, SKOperationType optType)
        {
            // Only AddItem (add/edit) and Submit are accepted; a submit that succeeds triggers a
            // follow-up fee query in the response handler.
            ManageSkS01Request request = null;
            if (optType == SKOperationType.AddItem)
            {
                request = new ManageSkS01Request(AppWorkingFlowType.AddEditSk01Fee);
            }
            else if (optType == SKOperationType.Submit)
            {
                request = new ManageSkS01Request(AppWorkingFlowType.SubmitSk01Fee);
            }

            if (request == null)
            {
                View.ShowErrMsg("操作异常，未识别的操作指令.");
                return;
            }

            request.s1FeeData = data;
            AppProxyHandler.Instance.ManageSkS01(request);
        }
        #endregion

        #region model反馈区
        /// <summary>
        /// 费控自动反馈发生变化
        /// </summary>
        private void ArbModel_OnSkS01FeeUpdated()
        {
            // The event carries no data, so the current fee parameters are read from the model.
            var data = arbModel.GetS1FeeData();
            feeView?.UpdateFee(data);
        }
        /// <summary>
        /// 当篮子数据发生改变时
        /// </summary>
        private void ArbModel_OnSkS01SpotBasketUpdated()
        {
            // A null basket list is not pushed to the basket window.
            var data = arbModel.GetS1SpotBaskets();
            if (data == null) return;
            basketView?.UpdateSpotBasket(data);
        }

        /// <summary>
        /// 当订单发生改变时
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        private void ArbModel_OnSkS01OrderUpdated(S01OrderData data, SKOperationType optType)
        {
            View.UpdateS1Order(data, optType);
        }

        /// <summary>
        /// 当instrument发生变化时
        /// </summary>
        /// <param name="data"></param>
        /// <param name="optType"></param>
        private void ArbModel_OnSkS01InstUpdated(S01InstrumentData data, SKOperationType optType)
        {
            View.UpdateS1Instrument(data, optType);
        }

        /// <summary>
        /// 读取report
        /// </summary>
        /// <returns></returns>
        public void GetInitOrderData(out List<AppCtpOrderData> ctpOrders, out List<AppToraOrderData> toraOrders)
        {
            // Both lists are always new and non-null: a null result from the model leaves its list
            // empty, and otherwise the records are copied into it. Policy '1' matches the strategy
            // type the live order handlers forward.
            ctpOrders = new List<AppCtpOrderData>();
            var ctpOrder = Model.GetCtpOrdersByPolicy(new char[1] { '1' }); // 读取S1的report数据..
            if (ctpOrder != null) ctpOrders.AddRange(ctpOrder);

            toraOrders = new List<AppToraOrderData>();
            var toraOrder = Model.GetToraOrdersByPolicy(new char[1] { '1' }); // 读取S1的report数据..
            if (toraOrder != null) toraOrders.AddRange(toraOrder);
        }

        private void Model_evtToraOrderUpdated(AppToraOrderData data)
        {
            // The live order handlers call the main view directly and forward only records whose
            // strategy type is '1'.
            if (data.SkStrategyType == '1') View.UpdateToraOrder(data);
        }

        private void Model_evtCtpOrderUpdated(AppCtpOrderData data)
        {
            if (data.SkStrategyType == '1') View.UpdateCtpOrder(data);
        }
        #endregion

        public void Dispose()
        {
            // Handlers are removed before each model is disposed; the response handler on the
            // shared proxy is removed last.
            Model.evtCtpOrderUpdated -= Model_evtCtpOrderUpdated;                   // 委托反馈
            Model.evtToraOrderUpdated -= Model_evtToraOrderUpdated;                 // 委托反馈
            Model.evtCtpTradeUpdated -= Model_evtCtpTradeUpdated;                   // 成交反馈
            Model.evtToraTradeUpdated -= Model_evtToraTradeUpdated;                 // 成交反馈

            Model.Dispose();

            arbModel.OnSkS01InstUpdated -= ArbModel_OnSkS01InstUpdated;             // Instrument更新..
            arbModel.OnSkS01OrderUpdated -= ArbModel_OnSkS01OrderUpdated;           // order更新..
            arbModel.OnSkS01SpotBasketUpdated -= ArbModel_OnSkS01SpotBasketUpdated; // 现货篮子更新..

            arbModel.Dispose();
            marketModel.Dispose();

            logModel.OnLogUpdated -= LogModel_OnLogUpdated;                         // 接收的数据
            logModel.Dispose();

            instModel.Dispose();

            AppProxyHandler.Instance.RspManageSkS01 -= Instance_RspManageSkS01;
        }
    }
}
