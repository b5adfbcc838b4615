/*
 * Presents auto-debt orders to an IAutoDebtView and passes the view's order actions on to the
 * server proxy. The constructor builds four models and subscribes to the order-change,
 * operation-failure and error-message events, and each handler forwards its data to the view.
 * AsyncLoadRepurchaseBondData fetches repurchase bond quotes over HTTP on a worker task, registers
 * market filters and fills in names from the instrument model. HandleAutoDebtOrder turns a view
 * option into a ManageSkS21Request. Dispose removes the same handlers and disposes every model, so
 * it should run once the view closes.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace Jallazo.BizAdapter
{
    /// <summary>
    /// 自动负债交易 Preseter
    /// 
    /// </summary>
    public class AutoDebtPresenter : IDisposable
    {
        /// <summary>
        /// Receives every update from this presenter; the failure and error handlers guard it with
        /// ?., but the trade-change handler and the bond loader call it directly.
        /// </summary>
        private IAutoDebtView<AutoDebtPresenter> targetView;
        /// <summary>
        /// 所有合约Model
        /// </summary>
        private MvpInstrumentModel instModel;
        /// <summary>
        /// 股票行情数据
        /// </summary>
        private MarketUpdateModel marketModel;

        /// <summary>
        /// 套利单模型
        /// </summary>
        private S21Model s21Model;

        /// <summary>
        /// 错误消息通知单模型
        /// </summary>
        private SKEroMsgModel skEroModel;

        public AutoDebtPresenter(IAutoDebtView<AutoDebtPresenter> view)
        {
            targetView = view;
            instModel = new MvpInstrumentModel();
            marketModel = new MarketUpdateModel();
            s21Model = new S21Model();
            // Each subscription made here is removed in Dispose before its model is disposed.
            s21Model.SkAutoDebtTradeChanged += S21Model_SkAutoDebtTradeChanged;
            s21Model.SkAutoDebtTradeOprtFailed += S21Model_SkAutoDebtTradeOprtFailed;
            skEroModel = new SKEroMsgModel();
            skEroModel.SKErroMsgDataChanged += SkEroModel_SKErroMsgDataChanged;
        }

        #region 套利单模型数据
        private void SkEroModel_SKErroMsgDataChanged(object sender, SKErroMsgUpdateModelEventArgs e)
        {
            // The error model is shared across order kinds, so only messages whose FunType is
            // SkAutoDebtOrder reach this view.
            if (e != null && e.SKErroMsgData != null && e.SKErroMsgData.FunType == AppOrderFuncType.SkAutoDebtOrder)
            {
                targetView?.UpdateEroMsg(e.SKErroMsgData);
               
            }
        }

        private void S21Model_SkAutoDebtTradeOprtFailed(object sender, SkAutoDebtTradeModelEventArgs e)
        {
            if (e != null)
            {
                // Falls back to the sequence id as the row key when the order data or its PrmKey
                // is missing, e.g. SeqId 42 gives "42", so the view can still match the failed
                // operation.
                var curGuid = e.stockAutoDebtOrderData?.PrmKey;
                if (string.IsNullOrEmpty(curGuid))
                    curGuid = e.SeqId.ToString();
                targetView?.UpdateTradeIfo(e.SeqId, curGuid, e.IsSccessed, e.operationType, e.errMsg);
            }
        }

        private void S21Model_SkAutoDebtTradeChanged(object sender, SkAutoDebtTradeModelEventArgs e)
        {
            // Pairs the order with the first auto-debt error message whose StrategyId equals the
            // order's szAutoDebtID; Find yields null when there is none, and
            // stockAutoDebtOrderData is used without a null check.
            var eroMsg = skEroModel.GetSKErroMsgList().Find(x => x.FunType == AppOrderFuncType.SkAutoDebtOrder 
              && x.StrategyId == e.stockAutoDebtOrderData.szAutoDebtID);

            var ct = new AppConditionalOrderData(e.stockAutoDebtOrderData, eroMsg);
            targetView.UpdateCondOrder(ct, e.operationType);
        }

        #endregion

        /// <summary>
        /// 异步加载逆回购债券行情数据
        /// </summary>
        public async void AsyncLoadRepurchaseBondData()
        {
            // The request and parsing run on the thread pool, so the view's
            // UpdateRepurchaseBondData is called from a worker thread.
            await Task.Run(()=> {
                string rep = ApiHttpRequest.HttpRequestUrl(AppConfig.Instance.RepurchaseBondServer, 5000);
                var jsonData = JsonHelper.DeserializeAppData<RepurchaseBondJsonData>(rep);
                // A failed request or a reply that does not parse leaves the view as it was.
                if (jsonData == null || jsonData.data == null)
                    return;
                var reData = jsonData.data.ToRepurchaseBondData();
                foreach (var item in reData)
                {
                    // Subscribes market updates under a "BondId.ExchangeId" key for each bond in
                    // the reply.
                    marketModel.AddDataFilter($"{item.BondId}.{item.ExchangeId}");
                    // Name and sell unit are replaced only when the instrument model knows the
                    // PrmKey; otherwise the values parsed from the reply stay.
                    var inst = instModel.FindSecurity(item.PrmKey);
                    if (inst != null)
                    {
                        item.BondName = inst.SecurityName;
                        item.OrderSellUnit = inst.OrderSellUnit;
                    }
                }
                targetView.UpdateRepurchaseBondData(reData);
            });
        }
        /// <summary>
        /// 执行自动负债订单
        /// </summary>
        /// <param name="data"></param>
        /// <param name="option"></param>
        public void HandleAutoDebtOrder(AutoDebtData data, BelsaRioOption option)
        {
            if (data != null)
            {
                ManageSkS21Request rt = null;
                // Each option maps to one workflow type; an option not listed here leaves rt null
                // and nothing is sent.
                switch (option)
                {
                    case BelsaRioOption.Pass: //试跑

                        rt = new ManageSkS21Request(AppWorkingFlowType.ExePassSkS21);
                        break;
                    case BelsaRioOption.Go: //报单

                        rt = new ManageSkS21Request(AppWorkingFlowType.ExeGoSkS21);
                        break;
                    case BelsaRioOption.Cancel: //撤单

                        // A cancel is not sent for an order whose cStatus is 'F'.
                        if (data.cStatus != 'F')
                        {
                            rt = new ManageSkS21Request(AppWorkingFlowType.ExeCancelSkS21);
                        }
                        break;
                    case BelsaRioOption.Reqry: //重查风控

                        rt = new ManageSkS21Request(AppWorkingFlowType.ExeReqryRiskSkS21);
                        break;
                    case BelsaRioOption.Look: //查看

                        rt = new ManageSkS21Request(AppWorkingFlowType.ViewSkS21);
                        break;
                }

                if (rt == null)
                    return;

                // The order travels inside the request, so it must be set before the proxy call.
                rt.mCombOrderToOprt = data;
                AppProxyHandler.Instance.ManageSkS21(rt);
            }
        }
        /// <summary>
        /// 获取所有自动负债订单
        /// </summary>
        /// <returns></returns>
        public List<AppConditionalOrderData> GetSkAutoDebtOrders()
        {
            var rst = new List<AppConditionalOrderData>();
            // Keeps only orders whose ServerId equals the current stock node's id, so orders of
            // other nodes are not shown.
            var orders = s21Model.GetCurAutoDebtTrades().FindAll(x => x.ServerId == MtpNodeManger.Dft.CurSTKNode.nodeId);
            if (orders != null && orders.Count > 0)
            {
                orders.ForEach(x => {
                    // The error list is fetched again for each order and matched by szAutoDebtID,
                    // the same way as in the change handler.
                    var eroMsg= skEroModel.GetSKErroMsgList().Find(t => t.FunType == AppOrderFuncType.SkAutoDebtOrder
             && t.StrategyId == x.szAutoDebtID);
                    var ct = new AppConditionalOrderData(x, eroMsg);
                    rst.Add(ct);
                });
            }
            return rst;
        }
        /// <summary>
        /// 当前席位未SK初始节点
        /// 
        /// 当前席位未 信用交易席位，并且未K初始化
        /// 
        /// 无法再当前席位做任何交易操作
        /// </summary>
        /// <returns></returns>
        public bool IsSKStockInit()
        {
            // Reads the flag from the current stock node at call time, so the answer follows
            // whichever node is current.
            return MtpNodeManger.Dft.CurSTKNode.isSKInit;
        }

        public void Dispose()
        {
            instModel.Dispose();
            marketModel.Dispose();
            // Handlers are detached before s21Model is disposed so no event reaches this presenter
            // afterwards.
            s21Model.SkAutoDebtTradeChanged -= S21Model_SkAutoDebtTradeChanged;
            s21Model.SkAutoDebtTradeOprtFailed -= S21Model_SkAutoDebtTradeOprtFailed;
            s21Model.Dispose();
            skEroModel.SKErroMsgDataChanged -= SkEroModel_SKErroMsgDataChanged;
            skEroModel.Dispose();
        }
    }
}
