/*
 * Shows one ETF basket strategy to a view and sends its basket and order operations to the server.
 * The strategy's data is its instruments, combined orders, orders, fills and logs, and strategy
 * type '2' selects the orders and fills. The constructor builds the models and subscribes to their
 * events and to the AppProxyHandler singleton's ManageSkS02 responses. Each operation goes out as
 * a ManageSkS02Request tagged with a working flow type. Instance_RspManageSkS02 shows the outcome
 * on the create views, writes it into the model, and may send a follow-up report request. Model
 * instrument updates reach the main view, and the create-order view too when the instrument was
 * picked through SubscribeS2InstBasis.
 */
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.MetaData;
using Jallazo.Cache;
using Jallazo.Cache.Mvp;

using System;
using System.Collections.Generic;

namespace Jallazo.BizAdapter.Mvp
{
    public class XtraS02EtfPresenter : IDisposable
    {

        XtraS02EtfModel Model;
        TradeUpdateModel tradeModel;
        MvpInstrumentModel instModel;
        MvpLogModel logModel;
        XtraMyAssetModel assetModel;
        IS02EtfView<XtraS02EtfPresenter> View;
        IS02CreateEtfInstView<XtraS02EtfPresenter> createInstView;
        IS02CreateEtfOrderView<XtraS02EtfPresenter> createOrderView;

        /// <summary>
        /// The instrument whose model updates are also passed to createOrderView.UpdateIOPV.
        /// SubscribeS2InstBasis sets it, and InitS02CreateOrderView clears it when given a null
        /// view.
        /// </summary>
        S02InstrumentData S2InstToSub;

        /// <summary>
        /// Every event subscription made here is removed in Dispose. Add one there whenever a
        /// handler is added here.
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

        public AppAssetData GetAsset()
        {
            return assetModel.GetToraAsset();
        }

        //Logger
        public List<AppLogData> LoadS2Logs()
        {
            return logModel.GetLogsOn(AppLogCategory.SkCombinedStrategy02);
        }

        private void LogModel_OnLogUpdated(AppLogData data)
        {
            View.UpdateSkS02Log(data); 
        }

        //Trade Data Entry
        public void InitTradeView(IS02DispCmbTradeView<XtraS02EtfPresenter> view)
        {
        }
        public List<AppCommonFillData> LoadS2Trades()
        {
            // This uses the same strategy code '2' that TradeModel_evtToraTradeUpdated tests, so
            // the first load and the live updates cover the same fills.
            return tradeModel.GetToraTradesByPolicy(new char[] { '2' });
        }

        private void TradeModel_evtToraTradeUpdated(AppCommonFillData data)
        {
            if(data.SkStrategyType == '2')
                View?.UpdateToraTrade(data);
        }

        /// <summary>
        /// The handler branches on WorkingFlowType, and each handled flow returns when done. A
        /// response with any other flow type does nothing.
        /// </summary>
        private void Instance_RspManageSkS02(AppResponse rsp)
        {


            ManageSkS02Response response = rsp as ManageSkS02Response;
            if (response.WorkingFlowType == AppWorkingFlowType.ManageSkS02NewBasket)
            {
                if (response.OprtSuccess == false)
                    createInstView?.ShowErrMsg(response.OprtErrMsg);
                else
                    createInstView?.OnCreateSuccessed();

                // The view is told about the outcome before the model is written. A follow-up
                // DLReport goes out only when the model returns an instrument.
                S02InstrumentData pInst = Model.WriteS2InstOprtRsp(response.OprtDataId, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg,
                     SKOperationType.New);
                if (pInst != null)
                {
                    List<AppEtfBasketData> memberColl = instModel.GetEtfMembers();
                    List<AppEtfInstrumentData> etfColl = instModel.GetEtfInstruments();
                    if (memberColl != null && etfColl != null)
                    {
                        List<AppEtfBasketData> memInst = new List<AppEtfBasketData>();
                        foreach (AppEtfBasketData memItem in memberColl)
                        {
                            // The loop gathers the basket members that belong to the instrument's
                            // ETF. For example, if EtfPmKey is "X" and the members' keys are X, X
                            // and Y, memInst holds two items.
                            if (string.Compare(memItem.EtfPmKey, pInst.EtfPmKey) == 0)
                                memInst.Add(memItem);
                        }
                        //etf
                        AppEtfInstrumentData etfmInst = etfColl.Find(x => string.Compare(x.PmKey, pInst.EtfPmKey) == 0);
                        // If no ETF record matches, nothing is sent. This return leaves the
                        // handler, which the flow would do next anyway.
                        if (etfmInst == null)
                            return;




                        //Send to server for data pass:
                        ManageSkS02Request request = new ManageSkS02Request(AppWorkingFlowType.ManageSkS02DLReport);
                        // The report carries the instrument, its basket members and its ETF.
                        // LoadS2Instruments builds the same request.
                        request.S2InstToOprt = pInst;       //skS02Inst
                        request.S2EtfBasketColl = memInst;  //skS02EtfBasket        
                        request.S2Etf = etfmInst;           //skS02Inst

                        AppProxyHandler.Instance.ManageSkS02(request);


                    }
                }

                return;
            }

            if (response.WorkingFlowType == AppWorkingFlowType.ManageSkS02DelBasket)
            {
                // A failure is shown on the main view rather than the create view. The model is
                // still written, and the LCReport is still sent whenever it returns an instrument.
                if (response.OprtSuccess == false)
                    View.ShowErrMsg(response.OprtErrMsg);


                // SKOperationType.Record is used here, matching OprtSkS02Inst, which sends a
                // DelBasket request for Record.
                S02InstrumentData pInst = Model.WriteS2InstOprtRsp(response.OprtDataId, response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg,
                    SKOperationType.Record);
                if (pInst != null)
                {
                    ManageSkS02Request request = new ManageSkS02Request(AppWorkingFlowType.ManageSkS02LCReport);
                    request.S2InstToOprt = pInst;
                    AppProxyHandler.Instance.ManageSkS02(request);
                }
                return;
            }

            if (response.WorkingFlowType == AppWorkingFlowType.ManageSkS02NewOrder)
            {
                if (response.OprtSuccess == false)
                    createOrderView?.ShowErrMsg(response.OprtErrMsg);
                else
                    createOrderView?.OnCreateSuccessed();

                // The result goes in with SKOperationType.Delete and only the sequence id.
                // OprtSkS02Order sends a NewOrder request for Delete, so this keeps the same
                // mapping.
                Model.WriteS2OrderOprtRsp(response.OprtSequenceId, response.OprtSuccess, response.OprtErrMsg,
                      SKOperationType.Delete);
                return;
            }



        }

        /// <summary>
        /// New sends a NewBasket request and Record sends a DelBasket request. Any other operation
        /// type sends nothing. The reply comes back through Instance_RspManageSkS02.
        /// </summary>
        public void OprtSkS02Inst(S02InstrumentData data, SKOperationType optType)
        {
            ManageSkS02Request request = null;
            if (optType == SKOperationType.New)
            {
                request = new ManageSkS02Request(AppWorkingFlowType.ManageSkS02NewBasket);
            }
            else if (optType == SKOperationType.Record)
            {
                request = new ManageSkS02Request(AppWorkingFlowType.ManageSkS02DelBasket);
            }


            if (request == null)
                return;

            request.S2InstToOprt = data;

            AppProxyHandler.Instance.ManageSkS02(request);
        }
        /// <summary>
        /// Only SKOperationType.Delete creates a request, and its flow type is NewOrder. Every
        /// other type returns without sending anything.
        /// </summary>
        public void OprtSkS02Order(S02CombOrderData data, SKOperationType optType)
        {
            ManageSkS02Request request = null;
            if (optType == SKOperationType.Delete)
            {
                request = new ManageSkS02Request(AppWorkingFlowType.ManageSkS02NewOrder);
            }


            if (request == null)
                return;

            request.S2OrderToOprt = data;

            AppProxyHandler.Instance.ManageSkS02(request);
        }
        public void InitS02CreateOrderView(IS02CreateEtfOrderView<XtraS02EtfPresenter> pView)
        {
            createOrderView = pView;
            AppGuiDataSourceDisposer.AddView(createOrderView);
            // A null view still goes to AddView. Clearing S2InstToSub stops
            // Model_OnSkS02InstUpdated from passing IOPV updates to a create-order view that is
            // gone.
            if (pView == null)
            {
                S2InstToSub = null;
            }
        }

        public void SubscribeS2InstBasis(S02InstrumentData pInst)
        {
            S2InstToSub = pInst;
        }

        public void InitS02CreateInstView(IS02CreateEtfInstView<XtraS02EtfPresenter> pView)
        {
            createInstView = pView;
            AppGuiDataSourceDisposer.AddView(createInstView);
        }

        //Basket history/instrument data
        public List<AppEtfBasketData> LoadEtfBaskets()
        {
            return instModel.GetEtfMembers();
        }
        public List<AppEtfInstrumentData> LoadEtfs()
        {
            return instModel.GetEtfInstruments();
        }

        /// <summary>
        /// The instruments are returned as the model gives them. First, each instrument whose ETF
        /// record is found gets a DLReport request, the same one the NewBasket response sends. If
        /// either cached list is null, no requests are sent.
        /// </summary>
        public List<S02InstrumentData> LoadS2Instruments()
        {
            List<S02InstrumentData> data = Model.GetSkS02Instruments();
            
            #region "Post Processing"  //Send the information to server for IOPV calculator Registering

            List<AppEtfBasketData> memberColl = instModel.GetEtfMembers();
            List<AppEtfInstrumentData> etfColl = instModel.GetEtfInstruments();
            if (memberColl != null && etfColl != null)
            {
                foreach (var pInst in data) //skS02Inst
                {
                    List<AppEtfBasketData> memInst = new List<AppEtfBasketData>();

                    foreach (AppEtfBasketData item in memberColl)
                    {
                        if (string.Compare(item.EtfPmKey, pInst.EtfPmKey) == 0)
                            memInst.Add(item);
                    }

                    //etf
                    AppEtfInstrumentData etfmInst = etfColl.Find(x => string.Compare(x.PmKey, pInst.EtfPmKey) == 0);
                    // An instrument with no matching ETF is skipped for the report but still stays
                    // in the returned list. For example, with three instruments and one unknown
                    // ETF key, two requests go out and three instruments come back.
                    if (etfmInst == null)
                        continue;

                    //Send to server for data pass:
                    ManageSkS02Request request = new ManageSkS02Request(AppWorkingFlowType.ManageSkS02DLReport);
                    request.S2InstToOprt = pInst;       //skS02Inst
                    request.S2EtfBasketColl = memInst;  //skS02EtfBasket        
                    request.S2Etf = etfmInst;           //skS02Inst
                    AppProxyHandler.Instance.ManageSkS02(request);
                }

            }

            #endregion
            return data;
        }

        //Order data
        public List<S02CombOrderData> LoadS2Orders()
        {
            return Model.GetSkS02Orders();
        }
        public List<AppToraOrderData> LoadS2ToraOrders()
        {
            // Strategy code '2' matches the filter in OrderModel_evtToraOrderUpdated, so the
            // loaded orders and the pushed orders agree.
            return tradeModel.GetToraOrdersByPolicy(new char[] { '2' });
        }
        private void OrderModel_evtToraOrderUpdated(AppToraOrderData data)
        {
            if(data.SkStrategyType == '2')
                View.UpdateSkS02Order(data);
        }

        private void Model_OnSkS02OrderUpdated(S02CombOrderData data,SKOperationType optType)
        {
            View.UpdateSkS02Order(data, optType);
        }
        private void Model_OnSkS02InstUpdated(S02InstrumentData data, SKOperationType optType)
        {
            // The main view is always updated. The create-order view gets the update only when it
            // matches the subscribed instrument by szInstrumentID. For example, with "A"
            // subscribed, an update for "B" reaches only the main view.
            View.UpdateSkS02Instrument(data, optType);

            if(S2InstToSub != null)
                if(S2InstToSub.szInstrumentID == data.szInstrumentID)
                {
                    createOrderView?.UpdateIOPV(data);
                }


        }

        /// <summary>
        /// Removing the handler from the AppProxyHandler singleton matters most here. While it
        /// stays subscribed, the singleton keeps a reference to this presenter and still calls its
        /// handler.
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
