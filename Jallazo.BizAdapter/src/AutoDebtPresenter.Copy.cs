/*
 * Connects an auto-debt view to four models: it forwards auto-debt trade changes, failed trade
 * operations and auto-debt error messages to the view, turns view requests into working-flow
 * requests sent through the proxy handler, and loads repurchase bond data over HTTP. The
 * constructor subscribes to model events, and Dispose removes those subscriptions before disposing
 * all four models, so one Dispose call ends the presenter's link to the view. Orders handed to the
 * view are paired with the first stored error message for the auto-debt function whose strategy id
 * matches the order's auto-debt id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Jallazo.Cache.Mvp;
using Jallazo.Common.Mvp;
using Jallazo.Common;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.WorkingFlow.RequestMarketing;
using Jallazo.Common.SharedMessage;
using Jallazo.Cache.MetaData;

namespace Jallazo.BizAdapter
{
    public class AutoDebtPresenter : IDisposable
    {
        private IAutoDebtView<AutoDebtPresenter> targetView = null;
        private MvpInstrumentModel instModel = null;
        private MarketUpdateModel marketModel = null;
        private S21Model s21Model = null;
        private SKEroMsgModel skEroModel = null;
        /// <summary>
        /// Each event subscription made here has a matching unsubscription in Dispose.
        /// </summary>
        public AutoDebtPresenter(IAutoDebtView<AutoDebtPresenter> view)
        {
            targetView = view;
            instModel = new MvpInstrumentModel();
            marketModel = new MarketUpdateModel();
            s21Model = new S21Model();
            s21Model.SkAutoDebtTradeChanged += S21Model_SkAutoDebtTradeChanged;
            s21Model.SkAutoDebtTradeOprtFailed += S21Model_SkAutoDebtTradeOprtFailed;
            skEroModel = new SKEroMsgModel();
            skEroModel.SKErroMsgDataChanged += SkEroModel_SKErroMsgDataChanged;
        }

        private void SkEroModel_SKErroMsgDataChanged(object sender, SKErroMsgUpdateModelEventArgs e)
        {
            // Error messages for other function types are ignored, so the view only sees auto-debt
            // errors.
            if (e != null && e.SKErroMsgData != null &&
                e.SKErroMsgData.FunType == AppOrderFuncType.AutoDebt)
            {
                if (targetView != null)
                {
                    targetView.UpdateEroMsg(e.SKErroMsgData);
                }
            }
        }

        private void S21Model_SkAutoDebtTradeOprtFailed(object sender, SkAutoDebtTradeModelEventArgs e)
        {
            if (e != null)
            {
                // The key sent to the view falls back to the sequence id as text when the order
                // data is missing or its primary key is empty. For example, SeqId 17 gives "17".
                var prmk = e.stockAutoDebtOrderData != null ? e.stockAutoDebtOrderData.PrmKey : "";
                if (string.IsNullOrEmpty(prmk))
                {
                    prmk = e.SeqId.ToString();
                }

                if (targetView != null)
                {
                    targetView.UpdateTradeIfo(e.SeqId, prmk, e.IsSccessed, e.operationType, e.errMsg);
                }
            }
        }

        private void S21Model_SkAutoDebtTradeChanged(object sender, SkAutoDebtTradeModelEventArgs e)
        {
            // Gets the matching error message the same way as GetSkAutoDebtOrders, so an order
            // pushed by an event and one loaded in a list carry the same error.
            var eroMsg = skEroModel.GetSKErroMsgList().Find(x => x.FunType == AppOrderFuncType.AutoDebt && x.StrategyId == e.stockAutoDebtOrderData.szAutoDebtID);
            var appDebtOrder = new AppConditionalOrderData(e.stockAutoDebtOrderData, eroMsg);
            targetView.UpdateCondOrder(appDebtOrder, e.operationType);
        }

        public async void AsyncLoadRepurchaseBondData()
        {
            // Runs on a thread-pool thread, so the view's update method is called off the UI
            // thread and must marshal itself.
            await Task.Run(new Action(() =>
            {
                var jsonString = ApiHttpRequest.HttpRequestUrl(AppConfig.Instance.RepurchaseBondServer, 5000);
                // If the request fails or the reply does not parse, the check below stops here.
                var repurchaseJson = JsonHelper.DeserializeAppData<RepurchaseBondJsonData>(jsonString);
                // A failed request or a reply that does not parse leaves the view as it was.
                if (repurchaseJson == null || repurchaseJson.data == null)
                {
                    return;
                }
                var repurchaseInstList = repurchaseJson.data.ToRepurchaseBondData();
                foreach (var p in repurchaseInstList)
                {
                    // The market data filter key is the bond id and the exchange id joined by a
                    // dot.
                    marketModel.AddDataFilter<string>(p.BondId + "." + p.ExchangeId);
                    // Name and sell unit come from the instrument model when it finds the primary
                    // key; otherwise the values from the reply are kept.
                    var inst = instModel.FindSecurity(p.PrmKey);
                    if (inst != null)
                    {
                        p.BondName = inst.SecurityName;
                        p.OrderSellUnit = inst.OrderSellUnit;
                    }
                }
                targetView.UpdateRepurchaseBondData(repurchaseInstList);
            }));
        }

        /// <summary>
        /// Maps the option to a working-flow type. Null data, an option not listed, or a blocked
        /// cancel leaves the request null, so nothing is sent.
        /// </summary>
        public void HandleAutoDebtOrder(AutoDebtData data, BelsaRioOption option)
        {
            if (data != null)
            {
                ManageSkS21Request request = null;
                switch (option)
                {
                    case BelsaRioOption.Submit:
                        request = new ManageSkS21Request(AppWorkingFlowType.SubmitAutoDebtOrder);
                        break;
                    case BelsaRioOption.Modify:
                        request = new ManageSkS21Request(AppWorkingFlowType.ModifyAutoDebtOrder);
                        break;
                    case BelsaRioOption.ReSubmit:
                        request = new ManageSkS21Request(AppWorkingFlowType.ReSubmitAutoDebtOrder);
                        break;
                    case BelsaRioOption.Cancel:
                        // An order whose status is 'F' gets no cancel request.
                        if (data.cStatus != 'F')
                        {
                            request = new ManageSkS21Request(AppWorkingFlowType.CancelAutoDebtOrder);
                        }
                        break;
                    case BelsaRioOption.Delete:
                        request = new ManageSkS21Request(AppWorkingFlowType.DeleteAutoDebtOrder);
                        break;
                }
                if (request != null)
                {
                    // The order itself travels on the request as the item to operate on.
                    request.mCombOrderToOprt = data;
                    AppProxyHandler.Instance.ManageSkS21(request);
                }
            }
        }

        public List<AppConditionalOrderData> GetSkAutoDebtOrders()
        {
            var rst = new List<AppConditionalOrderData>();
            // Only trades whose server id matches the current stock node's id are returned. If
            // none match, the result is an empty list.
            var autoDebtTrades = s21Model.GetCurAutoDebtTrades().FindAll(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId);
            if (autoDebtTrades != null && autoDebtTrades.Count > 0)
            {
                autoDebtTrades.ForEach(x =>
                {
                    var eroMsg = skEroModel.GetSKErroMsgList().Find(t => t.FunType == AppOrderFuncType.AutoDebt && t.StrategyId == x.szAutoDebtID);
                    var cond = new AppConditionalOrderData(x, eroMsg);
                    rst.Add(cond);
                });
            }
            return rst;
        }

        public bool IsSKStockInit()
        {
            // Reads the flag from the current stock node each time, so it reflects a node change
            // without any cached state.
            return MtpNodeManger.Dft.CurSTKNode.isSKInit;
        }


        public void Dispose()
        {
            // Event handlers are removed before each model is disposed, so a handler cannot run
            // during or after that model's disposal.
            instModel.Dispose();
            marketModel.Dispose();
            s21Model.SkAutoDebtTradeChanged -= S21Model_SkAutoDebtTradeChanged;
            s21Model.SkAutoDebtTradeOprtFailed -= S21Model_SkAutoDebtTradeOprtFailed;
            s21Model.Dispose();
            skEroModel.SKErroMsgDataChanged -= SkEroModel_SKErroMsgDataChanged;
            skEroModel.Dispose();

        }
    }
}
