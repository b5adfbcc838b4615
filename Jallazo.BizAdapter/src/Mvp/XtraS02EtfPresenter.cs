/*
 * Presenter for the strategy-2 ETF page: it reads S02 instruments and combined orders from its own
 * model, Tora orders and fills tagged with strategy '2' from the trade model, ETF data from the
 * instrument model and SK logs from the log model, and it forwards each model event to the main
 * view. User actions become ManageSkS02 requests sent through AppProxyHandler.Instance. The
 * answers arrive in Instance_RspManageSkS02, which records them in the model and, for an added
 * instrument, follows up with a PCF query carrying its ETF and basket members. Separate
 * create-instrument and create-order views are attached later through their Init methods and
 * receive results and IOPV updates. Dispose detaches the handlers and disposes three of the
 * models.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;

using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using System;
using System.Collections.Generic;
using MetaData = Jallazo.Common.MetaData;

namespace Jallazo.BizAdapter.Mvp
{
    public class XtraS02EtfPresenter : IDisposable
    {
        /// <summary>
        /// Each model is created in the constructor.
        /// </summary>
        XtraS02EtfModel Model;
        TradeUpdateModel tradeModel;
        MvpInstrumentModel instModel;
        MvpLogModel logModel;
        XtraMyAssetModel assetModel;

        IS02EtfView<XtraS02EtfPresenter> View;
        /// <summary>
        /// Registers the view with AppGuiDataSourceDisposer and subscribes to the shared
        /// RspManageSkS02 event, which Dispose removes again.
        /// </summary>
        public XtraS02EtfPresenter(IS02EtfView<XtraS02EtfPresenter> pView)
        {
            View = pView;
            AppGuiDataSourceDisposer.AddView(View);
            
            Model = new XtraS02EtfModel();
            Model.OnSkS02InstUpdated += Model_OnSkS02InstUpdated;
            Model.OnSkS02OrderUpdated += Model_OnSkS02OrderUpdated;
            
            tradeModel = new TradeUpdateModel();
            tradeModel.evtToraOrderUpdated += OrderModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated += TradeModel_evtToraTradeUpdated;
            
            instModel = new MvpInstrumentModel();

            logModel = new MvpLogModel();
            logModel.OnLogUpdated += LogModel_OnLogUpdated;

            assetModel = new XtraMyAssetModel();

            AppProxyHandler.Instance.RspManageSkS02 += Instance_RspManageSkS02;
        }

        #region Gateway-AccountId-AssetInfo

        /// <summary>
        /// Reads the Tora asset from the asset model; the overload below selects one server's asset
        /// by its ID.
        /// </summary>
        public Jallazo.Common.MetaData.AppAssetData GetAsset()
        {
            return assetModel.GetToraAsset();
        }

        public Jallazo.Common.MetaData.AppAssetData GetAsset(string serverId)
        {
            return assetModel.GetToraAssetByServerID(serverId);
        }
        #endregion

        #region BankLog
        /// <summary>
        /// Returns only logs in the SK category, while LogModel_OnLogUpdated forwards each new log
        /// as it arrives.
        /// </summary>
        public List<MetaData.AppLogData> LoadS2Logs()
        {
            return logModel.GetLogsOn(AppLogCategory.SK);
        }

        private void LogModel_OnLogUpdated(MetaData.AppLogData data)
        {
            View.UpdateSkS02Log(data);
        }
        #endregion

        #region 成交
        public void InitTradeView(IS02DispCmbTradeView<XtraS02EtfPresenter> view)
        {
        }

        /// <summary>
        /// '2' is the strategy code used throughout this presenter; the array form lets the trade
        /// model take several codes at once.
        /// </summary>
        public List<MetaData.AppCommonFillData> LoadS2Trades()
        {
            return tradeModel.GetToraTradesByPolicy(new char[] { '2' });
        }

        /// <summary>
        /// Uses the same '2' filter as LoadS2Trades, so live fills match the loaded list.
        /// </summary>
        private void TradeModel_evtToraTradeUpdated(MetaData.AppCommonFillData data)
        {
            if (data.SkStrategyType == '2')
                View?.UpdateToraTrade(data);
        }
        #endregion


        #region 设置委托模板页面

        /// <summary>
        /// Handles three flow types and ignores the rest. For an added instrument the create view
        /// is told the outcome first, then the model records the response; the follow-up PCF query
        /// is sent only if the model returns an instrument and an ETF with a matching key exists.
        /// </summary>
        private void Instance_RspManageSkS02(AppResponse rsp)
        {
            ManageSkS02Response response = rsp as ManageSkS02Response;

            if (response.WorkingFlowType == AppWorkingFlowType.SKS02_INSRT_INST_REQ)
            {
                if (!response.OprtSuccess)
                    createInstView?.ShowErrMsg(response.OprtErrMsg);
                else
                    createInstView?.OnCreateSuccessed();

                //请求PCF
                var inst = Model.WriteS2InstOprtRsp(
                    response.OprtDataId
                    , response.OprtSequenceId
                    , response.OprtSuccess
                    , response.OprtErrMsg
                    , SKOperationType.INST_ADD
                    );
                // A null result from the model means no follow-up query is sent.
                if (inst != null)
                {
                    var baskets = instModel.GetEtfMembers();
                    var etfs = instModel.GetEtfInstruments();

                    if (baskets != null && etfs != null)
                    {
                        // Collects every basket member whose EtfPmKey equals the instrument's; for
                        // an ETF with, say, 50 member rows, all 50 go into the request.
                        var subedBaskets = new List<MetaData.AppEtfBasketData>();
                        foreach (var b in baskets)
                            if (string.Compare(b.EtfPmKey, inst.EtfPmKey) == 0)
                                subedBaskets.Add(b);

                        // Without a matching ETF the handler returns before any PCF request,
                        // although the create view has already been notified.
                        var subedEtf = etfs.Find(x => string.Compare(x.PmKey, inst.EtfPmKey) == 0);
                        if (subedEtf == null)
                            return;
                            
                        //请求Basket
                        var req = new ManageSkS02Request(AppWorkingFlowType.SKS02_QUERY_PCF_REQ);
                        req.S2InstToOprt = inst;
                        req.S2EtfBasketColl = subedBaskets;
                        req.S2Etf = subedEtf;
                        AppProxyHandler.Instance.ManageSkS02(req);
                    }
                }
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.SKS02_DELETE_INST_REQ)
            {
                // Deletion reports errors on the main view and still records the response; the
                // unsubscribe request is sent whenever the model returns an instrument.
                if (!response.OprtSuccess)
                    View.ShowErrMsg(response.OprtErrMsg);

                //退订
                var inst = Model.WriteS2InstOprtRsp(
                   response.OprtDataId
                   , response.OprtSequenceId
                   , response.OprtSuccess
                   , response.OprtErrMsg
                   , SKOperationType.INST_DEL
                   );
                if (inst != null)
                {
                    var req = new ManageSkS02Request(AppWorkingFlowType.SKS02_UNSUB_PCF_REQ);
                    req.S2InstToOprt = inst;
                    AppProxyHandler.Instance.ManageSkS02(req);
                }
            }
            else if (response.WorkingFlowType == AppWorkingFlowType.SKS02_INSRT_CMDTORDR_REQ)
            {
                // Order results go to the create-order view, which may be unset; the response is
                // recorded by sequence ID only.
                if (!response.OprtSuccess)
                    createOrderView?.ShowErrMsg(response.OprtErrMsg);
                else
                    createOrderView?.OnCreateSuccessed();

                Model.WriteS2OrderOprtRsp(
                    response.OprtSequenceId
                    , response.OprtSuccess
                    , response.OprtErrMsg
                    , SKOperationType.ORDER_ADD
                    );
            }

        }

        /// <summary>
        /// Only INST_ADD and INST_DEL produce a request; any other type returns without sending.
        /// The answer comes back through Instance_RspManageSkS02.
        /// </summary>
        public void OprtSkS02Inst(MetaData.S02InstrumentData data, SKOperationType optType)
        {
            ManageSkS02Request req = null;
            if (optType == SKOperationType.INST_ADD)
            {
                req = new ManageSkS02Request(AppWorkingFlowType.SKS02_INSRT_INST_REQ);
            }
            else if (optType == SKOperationType.INST_DEL)
            {
                req = new ManageSkS02Request(AppWorkingFlowType.SKS02_DELETE_INST_REQ);
            }

            if (req == null)
                return;
            req.S2InstToOprt = data;
            AppProxyHandler.Instance.ManageSkS02(req);
        }
        /// <summary>
        /// ORDER_ADD is the only handled type; its response is handled by the
        /// SKS02_INSRT_CMDTORDR_REQ branch of Instance_RspManageSkS02.
        /// </summary>
        public void OprtSkS02Order(MetaData.S02CombOrderData data, SKOperationType optType)
        {
            ManageSkS02Request req = null;
            if (optType == SKOperationType.ORDER_ADD)
            {
                req = new ManageSkS02Request(AppWorkingFlowType.SKS02_INSRT_CMDTORDR_REQ);
            }

            if (req == null)
                return;
            req.S2OrderToOprt = data;
            AppProxyHandler.Instance.ManageSkS02(req);
        }
        IS02CreateEtfOrderView<XtraS02EtfPresenter> createOrderView;
        /// <summary>
        /// Passing null detaches the create-order view and clears S2InstToSub, which stops IOPV
        /// pushes.
        /// </summary>
        public void InitS02CreateOrderView(IS02CreateEtfOrderView<XtraS02EtfPresenter> pView)
        {
            createOrderView = pView;
            AppGuiDataSourceDisposer.AddView(createOrderView);

            if (pView == null)
            {
                S2InstToSub = null;
            }
        }
        /// <summary>
        /// The instrument whose model updates are pushed to the create-order view as IOPV, matched
        /// by szInstrumentID in Model_OnSkS02InstUpdated.
        /// </summary>
        MetaData.S02InstrumentData S2InstToSub;
        public void SubscribeS2InstBasis(MetaData.S02InstrumentData pInst)
        {
            S2InstToSub = pInst;
        }

        #endregion

        #region 添加新ETF视图更新方法
        IS02CreateEtfInstView<XtraS02EtfPresenter> createInstView;
        /// <summary>
        /// The create-instrument view receives the success or error of an instrument insert.
        /// </summary>
        public void InitS02CreateInstView(IS02CreateEtfInstView<XtraS02EtfPresenter> pView)
        {
            createInstView = pView;
            AppGuiDataSourceDisposer.AddView(createInstView);
        }

        /// <summary>
        /// Both ETF lists come straight from the instrument model; the request-building code in
        /// this class checks both for null before use.
        /// </summary>
        public List<MetaData.AppEtfBasketData> LoadEtfBaskets()
        {
            return instModel.GetEtfMembers();
        }

        public List<MetaData.AppEtfInstrumentData> LoadEtfs()
        {
            return instModel.GetEtfInstruments();
        }
        #endregion

        #region S2Instrument
        /// <summary>
        /// Besides returning the model's instruments, this sends one PCF query for each instrument
        /// that has a matching ETF, built the same way as after an insert. If either ETF list is
        /// null, no query is sent but the instruments are still returned. Calling it twice sends
        /// the queries twice.
        /// </summary>
        public List<MetaData.S02InstrumentData> LoadS2Instruments()
        {
            //订阅合约
            var insts = Model.GetSkS02Instruments();
            var baskets = instModel.GetEtfMembers();
            var etfs = instModel.GetEtfInstruments();
            foreach (var pInst in insts)
            {
                if (baskets != null && etfs != null)
                {
                    //请求Basket
                    var subedBaskets = new List<MetaData.AppEtfBasketData>();
                    foreach (var b in baskets)
                        if (string.Compare(b.EtfPmKey, pInst.EtfPmKey) == 0)
                            subedBaskets.Add(b);

                    // An instrument with no matching ETF is skipped and the loop moves on to the
                    // next one.
                    var subedEtf = etfs.Find(x => string.Compare(x.PmKey, pInst.EtfPmKey) == 0);
                    if (subedEtf == null)
                        continue ;
                    var req = new ManageSkS02Request(AppWorkingFlowType.SKS02_QUERY_PCF_REQ);
                    req.S2InstToOprt = pInst;
                    req.S2EtfBasketColl = subedBaskets;
                    req.S2Etf = subedEtf;
                    AppProxyHandler.Instance.ManageSkS02(req);
                }
            }
            return insts;
        }
        #endregion

        #region S2Order
        public List<MetaData.S02CombOrderData> LoadS2Orders()
        {
            return Model.GetSkS02Orders();
        }

        /// <summary>
        /// Uses the same strategy '2' filter as the trade list.
        /// </summary>
        public List<MetaData.AppToraOrderData> LoadS2ToraOrders()
        {
            return tradeModel.GetToraOrdersByPolicy(new char[] { '2' });
        }

        /// <summary>
        /// Live order updates use the same '2' filter as the loaded order list.
        /// </summary>
        private void OrderModel_evtToraOrderUpdated(MetaData.AppToraOrderData data)
        {
            if (data.SkStrategyType == '2')
                View.UpdateSkS02Order(data);
        }
        #endregion

        #region Model Get Msg

        /// <summary>
        /// Forwards the model's order change together with its operation type.
        /// </summary>
        private void Model_OnSkS02OrderUpdated(MetaData.S02CombOrderData data, SKOperationType optType)
        {
            View.UpdateSkS02Order(data, optType);
        }

        /// <summary>
        /// Every instrument change goes to the main view; if it is the instrument chosen through
        /// SubscribeS2InstBasis, the create-order view also gets it for its IOPV display.
        /// </summary>
        private void Model_OnSkS02InstUpdated(MetaData.S02InstrumentData data, SKOperationType optType)
        {
            View.UpdateSkS02Instrument(data, optType);

            if (S2InstToSub != null)
                if (S2InstToSub.szInstrumentID == data.szInstrumentID)
                {
                    createOrderView?.UpdateIOPV(data);
                }
        }
        #endregion

        /// <summary>
        /// Removes the handlers before disposing each model, and detaches from the shared proxy
        /// event last.
        /// </summary>
        public void Dispose()
        {   
            Model.OnSkS02InstUpdated -= Model_OnSkS02InstUpdated;
            Model.OnSkS02OrderUpdated -= Model_OnSkS02OrderUpdated;
            Model.Dispose();
            
            tradeModel.evtToraOrderUpdated -= OrderModel_evtToraOrderUpdated;
            tradeModel.evtToraTradeUpdated -= TradeModel_evtToraTradeUpdated;
            tradeModel.Dispose();

            logModel.OnLogUpdated -= LogModel_OnLogUpdated;
            logModel.Dispose();

            AppProxyHandler.Instance.RspManageSkS02 -= Instance_RspManageSkS02;
        }
    }
}
