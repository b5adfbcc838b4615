/*
 * Presents credit position-management orders, credit orders, trades, positions and real-time
 * credit info to a registered view. The constructor subscribes handlers to four models. Those
 * handlers forward changes to the view, and the order and trade handlers filter by the two public
 * flags. The command methods wrap an S12PosManData in a ManageSKS12Request and send it either
 * through the AppProxy singleton or through OrderInsertTemplatePresenter.Default. RegisterView
 * should come before AsyncInitTradeData, and Dispose removes every subscription the constructor
 * added.
 */
using Jallazo.Cache;
using Jallazo.Cache.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.structs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace Jallazo.BizAdapter
{
    /// <summary>
    /// Holds one instance of each model for its whole lifetime, so every query and event below
    /// shares the same model state.
    /// </summary>
    public class CreditSkPosManPresenter : IDisposable
    {
        /// <summary>
        /// 需要操作的视图容器
        /// </summary>
        ICreditSkPosManView<CreditSkPosManPresenter> creditSkPosManView = null;

        /// <summary>
        /// Source of the current and temporary position-management orders, and of the events that
        /// report order changes and operation results.
        /// </summary>
        S12Model creditPosManModel = null;

        /// <summary>
        /// Supplies credit orders and trades, and is also the lookup used to decide whether a trade
        /// belongs to a position-management order.
        /// </summary>
        TradeUpdateModel creditTradeModel = null;
        PositionModel positionModel = null;
        XtraMyAssetModel mdl_asset = null;
        /// <summary>
        /// 是否只显示仓位管理订单
        /// </summary>
        public bool Is_showPmOrdersOnly = true;
        /// <summary>
        /// 是否只显示仓位的管理成交
        /// </summary>
        public bool Is_showPmTradesOnly = true;
       
        /// <summary>
        /// Each subscription added here has a matching removal in Dispose, so a new handler added
        /// here needs its own removal there as well.
        /// </summary>
        public CreditSkPosManPresenter()
        {
            creditPosManModel = new S12Model();
            creditPosManModel.SkCreditPosManOrderChanged += StockPosManModel_SkStockPosManOrderChanged;
            creditPosManModel.SkCreditPosManOrderOprtFailed += StockPosManModel_SkStockPosManOrderOprtFailed;
            creditTradeModel = new TradeUpdateModel();
            creditTradeModel.evtCreditOrderUpdated += StockTradeModel_evtToraOrderUpdated;
            creditTradeModel.evtCreditTradeUpdated += StockTradeModel_evtToraTradeUpdated;
            positionModel = new PositionModel();
            positionModel.OnMvpCreditPositionUpdated += PositionModel_OnMvpToraPositionUpdated;

            mdl_asset = new XtraMyAssetModel();
            mdl_asset.OnMvpCreditCQCRealTimeInfoUpdated += Mdl_asset_OnMvpCreditCQCRealTimeInfoUpdated;

        }

        private void Mdl_asset_OnMvpCreditCQCRealTimeInfoUpdated(bool uptToGui)
        {
            // The null check lets real-time credit updates arrive before RegisterView without
            // failing. The other event handlers use the same check.
            creditSkPosManView?.UpdateCreditRealTimeInfo(mdl_asset.GetCQCRealTimeCreditInfo(true));

        }

        /// <summary>
        /// Uses a fresh XtraMyAssetModel rather than the mdl_asset field. It returns the first
        /// account whose AccountID contains the id as a substring, so "123" would match "A1234".
        /// Find returns null when no account matches.
        /// </summary>
        public AppCreditTradingAccountData LoadAssetByInverstorId(string inverstorId)
        {
            XtraMyAssetModel model = new XtraMyAssetModel();
            List<AppCreditTradingAccountData> assetDatas = model.GetAllCreditAsset();
            return assetDatas.Find(x=>x.AccountID.Contains(inverstorId));
        }

        /// <summary>
        /// The bUpdateToGui argument is not read. Only positions with CurrentPosition greater than
        /// zero reach the view, so a position closed to zero disappears from it.
        /// </summary>
        void PositionModel_OnMvpToraPositionUpdated(bool bUpdateToGui=false)
        {
            List<AppCreditPositionData> positionDatas = positionModel.GetCreditPositions(true).FindAll(x => x.CurrentPosition>0);
            creditSkPosManView?.UpdateCreditPositions(positionDatas);
        }

        void StockTradeModel_evtToraTradeUpdated(AppCreditTradeData data)
        {
            // When the flag is set, a trade is shown only if isCreditPosManTrade finds its parent
            // order among the current orders. A trade whose order has not arrived yet is not
            // shown.
            if (Is_showPmTradesOnly)
            {
                if (isCreditPosManTrade(data))
                {
                    creditSkPosManView?.UpdateCreditTrade(data);
                }
            }
            else
            {
                creditSkPosManView?.UpdateCreditTrade(data);
            }
        }
        void StockTradeModel_evtToraOrderUpdated(AppCreditOrderData data)
        {
            // Same filtering as the trade handler, except that the order's own SInfo prefix is
            // tested directly.
            if (Is_showPmOrdersOnly)
            {
                if (isCreditPosManOrder(data))
                {
                    creditSkPosManView?.UpdateCreditOrder(data);
                }
            }
            else
            {
                creditSkPosManView?.UpdateCreditOrder(data);
            }
        }
        /// <summary>
        /// 当仓位管理订单操作返回结果时
        /// </summary>
        /// <param name="sender"></param>
        private void StockPosManModel_SkStockPosManOrderOprtFailed(object sender, SkPosManModelEventArgs e)
        {
            // This handler covers both outcomes despite its name. On success the raw data is
            // wrapped in AppSkPosManData. On failure the raw data, the operation type and the
            // error text go to ShowErrMsg together with a true flag.
            if (e.isSuccess)
            {
                creditSkPosManView?.DoCreditPosManOrderOprtSuccess(new AppSkPosManData(e.creditPosManOrderData), e.operationType);
            }
            else
            {
                creditSkPosManView?.ShowErrMsg(e.creditPosManOrderData, e.operationType, e.errMsg,true);
            }
           
        }
        /// <summary>
        /// 当仓位管理订单数据发生变化的时候
        /// </summary>
        /// <param name="e"></param>
        void StockPosManModel_SkStockPosManOrderChanged(object sender, SkPosManModelEventArgs e)
        {
            // Every change is forwarded without filtering, wrapped in AppSkPosManData and tagged
            // with the model's operation type.
            creditSkPosManView?.UpdateSkPosManData(new AppSkPosManData(e.creditPosManOrderData), e.operationType);
        }
        /// <summary>
        /// 注册界面组件
        /// </summary>
        /// <param name="view"></param>
        public void RegisterView(ICreditSkPosManView<CreditSkPosManPresenter> view)
        {
            // Replaces any earlier view. Events raised before this call are dropped by the
            // null-conditional calls in the handlers.
            creditSkPosManView = view;
        }
        /// <summary>
        /// 创建仓位订单
        /// </summary>
        /// <param name="posManData"></param>
        public void CreateSkPosManOrder(S12PosManData posManData)
        {
            // Creation goes through AppProxy.ManageSkS12, whereas a local insert goes through the
            // order-insert template presenter.
            ManageSKS12Request request = new ManageSKS12Request(Common.AppWorkingFlowType.CreditS12_POSMAN_CREATE);
            request.PosManFld = posManData;
            ((Common.AppProxy)Common.AppProxyHandler.Instance).ManageSkS12(request);
        }
        /// <summary>
        /// 创建本地的策略，不报单
        /// </summary>
        /// <param name="posManData"></param>
        public void InsertSkPosManOrder(S12PosManData posManData)
        {
            // A local strategy that is not submitted as an order is routed to
            // OrderInsertTemplatePresenter.Default instead of the proxy.
            ManageSKS12Request request = new ManageSKS12Request(Common.AppWorkingFlowType.CreditS12_POSMAN_INSERT);
            request.PosManFld = posManData;
            Mvp.OrderInsertTemplatePresenter.Default.ManageSkRunRequest(request);
        }
        /// <summary>
        /// 修改仓位管理订单
        /// </summary>
        /// <param name="posManData"></param>
        public void UpdateSkPosManOrders(S12PosManData posManData)
        {
            // An order in E_TempEditted status sends no request. A CreditS12_POSMAN_Updated
            // response is built and raised directly as a StockS12_POSMAN_Update event. Any other
            // status sends an Update request through the proxy.
            if (posManData.cStatus == SKPosManOrder_Status.E_TempEditted)
            {
                ManageSkS12Response reponse = new ManageSkS12Response(Common.AppWorkingFlowType.CreditS12_POSMAN_Updated);
                reponse.CreditPosMan = posManData;
                ((Common.AppProxy)Common.AppProxyHandler.Instance).SendEvent(Common.AppWorkingFlowEventType.StockS12_POSMAN_Update, reponse);
            }
            else
            {
                ManageSKS12Request request = new ManageSKS12Request(Common.AppWorkingFlowType.CreditS12_POSMAN_Update);
                request.PosManFld = posManData;
                ((Common.AppProxy)Common.AppProxyHandler.Instance).ManageSkS12(request);
            }
        }
        public void RunSkPosManOrders(S12PosManData posManData)
        {
            // Starting an order uses the same template-presenter route as a local insert.
            ManageSKS12Request request = new ManageSKS12Request(Common.AppWorkingFlowType.CreditS12_POSMAN_Running);
            request.PosManFld = posManData;
            Mvp.OrderInsertTemplatePresenter.Default.ManageSkRunRequest(request);
        }
        public void StopPosManOrder(AppSkPosManData posManData)
        {
            ManageSKS12Request request = new ManageSKS12Request(Common.AppWorkingFlowType.CreditS12_POSMAN_Stopping);
            // The explicit cast throws InvalidCastException if GetPosManData returns anything
            // other than S12PosManData.
            request.PosManFld = (S12PosManData)posManData.GetPosManData();
            ((Common.AppProxy)Common.AppProxyHandler.Instance).ManageSkS12(request);
        }

        public void DeletePosManOrder(AppSkPosManData posManData)
        {
            // The cancel request is built in the same way as stop and differs only in its workflow
            // type.
            ManageSKS12Request request = new ManageSKS12Request(Common.AppWorkingFlowType.CreditS12_POSMAN_Cancel);
            request.PosManFld = (S12PosManData)posManData.GetPosManData();
            ((Common.AppProxy)Common.AppProxyHandler.Instance).ManageSkS12(request);
        }
     
        /// <summary>
        /// 查找仓位
        /// </summary>
        /// <param name="securityID"></param>
        /// <returns></returns>
        public AppCreditPositionData FindCreditPosition(string securityID, string exchangID)
        {
            // Returns the first position that FindCreditPositions reports for the pair, or null
            // when the list is null or empty.
            List<AppCreditPositionData> positionDatas = positionModel.FindCreditPositions(securityID, exchangID);
            if (positionDatas != null && positionDatas.Count > 0)
                return positionDatas[0];
            else
                return null;
        }
        /// <summary>
        /// 获取当前仓位管理订单数据
        /// </summary>
        /// <returns></returns>
        public List<AppSkPosManData> GetCurSkPosManDatas()
        {
            List<AppSkPosManData> results = new List<AppSkPosManData>();
            // Before each order is wrapped, its iTradeFromLocal is set on the object returned by
            // the model, so that object itself carries the locally traded volume.
            List<S12PosManData> datas = creditPosManModel.GetCurSkPosManOrders(true);
            if (datas != null && datas.Count > 0)
            {
                datas.ForEach(x =>
                {
                    var tradeVolume = tryCalcLocalTrade(x.PrmKey);
                    x.iTradeFromLocal = tradeVolume;
                    AppSkPosManData appPosManData = new AppSkPosManData(x);

                    results.Add(appPosManData);
                });
            }
            return results;
        }
        /// <summary>
        /// 获取临时仓位管理订单数据
        /// </summary>
        /// <returns></returns>
        public List<AppSkPosManData> GetTmpSkPosManDatas()
        {
            List<AppSkPosManData> results = new List<AppSkPosManData>();
            // Same construction as GetCurSkPosManDatas, applied to the model's temporary orders.
            List<S12PosManData> datas = creditPosManModel.GetTmpSkPosManOrders(true);
            if (datas != null && datas.Count > 0)
            {
                datas.ForEach(x =>
                {
                    var tradeVolume = tryCalcLocalTrade(x.PrmKey);
                    x.iTradeFromLocal = tradeVolume;
                    AppSkPosManData appPosManData = new AppSkPosManData(x);

                    results.Add(appPosManData);
                });
            }
            return results;
        }

        private int tryCalcLocalTrade(string pmID)
        {
            // Fetches the full order list on every call, and this runs once per
            // position-management order. Only orders whose SInfo starts with "pmd" are candidates.
            var locValue = creditTradeModel.GetCreditOrders(true)
                .FindAll(x => isLocalCreditPosManOrder(x));

            if (locValue.Count > 0)
            {
                foreach (var order in locValue)
                {
                    // Matches on the text form of IInfo. If pmID is "17", an order with IInfo 17
                    // yields "17" and matches. The first match's VolumeTraded is returned without
                    // adding later matches, and 0 is returned when there is no match.
                    var orderPmID = order.IInfo.ToString();
                    if (orderPmID == pmID)
                    {
                        return order.VolumeTraded;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// 初始化货样本数据
        /// </summary>
        public List<AppCreditOrderData> LoadOrders()
        {
            List<AppCreditOrderData> result = new List<AppCreditOrderData>();
            List<AppCreditOrderData> datas = creditTradeModel.GetCreditOrders(true);
            // Applies the same filter as the live order handler, so the initial list and later
            // updates agree.
            if (Is_showPmOrdersOnly)
            {
                result.AddRange(datas.FindAll(x => isCreditPosManOrder(x)));
            }
            else
            {
                result.AddRange(datas);
            }
            return result;

        }

        /// <summary>
        /// 初始化成交样本数据
        /// </summary>
        public List<AppCreditTradeData> LoadTrades()
        {
            List<AppCreditTradeData> result = new List<AppCreditTradeData>();
            List<AppCreditTradeData> tradeDatas = creditTradeModel.GetCreditTrades(true);
            if (Is_showPmTradesOnly)
            {
                // Trades are gathered order by order through OrderSysID, so the result is grouped
                // by parent order rather than kept in the original trade sequence.
                AppCreditOrderData[] gaeaOrderIds = creditTradeModel.GetCreditOrders(true).FindAll(x => isCreditPosManOrder(x)).ToArray();
                if (gaeaOrderIds.Length != 0)
                {
                    for (int i = 0; i < gaeaOrderIds.Length; i++)
                    {
                        var order = gaeaOrderIds[i];
                        var list = tradeDatas.FindAll(x => x.OrderSysID == order.OrderSysID);

                        if (list != null)
                            result.AddRange(list);
                    }
                }
            }
            else
            {
                // With the flag off, every trade is returned unchanged.
                result.AddRange(tradeDatas);
            }
            return result;
        }
        /// <summary>
        /// 异步初始化委托数据
        /// </summary>
        public async void AsyncInitTradeData()
        {
            // The work runs on a thread-pool thread, so the view methods are called off the
            // caller's thread. Because the method is async void, the caller cannot await it or
            // catch its exceptions.
            await Task.Run(() =>
             {
                 // These calls have no null check, so a view must be registered before this method
                 // runs.
                 creditSkPosManView.UpdateCreditOrders(LoadOrders());
                 creditSkPosManView.UpdateCreditTrades(LoadTrades());
                 // Uses the same CurrentPosition greater-than-zero filter as the position handler.
                 List<AppCreditPositionData> positionDatas = positionModel.GetCreditPositions(true).FindAll(x => x.CurrentPosition > 0);
                 creditSkPosManView.UpdateCreditPositions(positionDatas);
             });
        }

        /// <summary>
        /// 校验该成交是否为仓位管理的成交
        /// </summary>
        /// <param name="tradeData"></param>
        /// <returns></returns>
        private bool isCreditPosManTrade(AppCreditTradeData tradeData)
        {
            // Looks up the trade's parent order by OrderSysID. A missing parent makes the trade
            // count as not position-managed.
            AppCreditOrderData orderData = creditTradeModel.GetCreditOrders(true).Find((x => x.OrderSysID == tradeData.OrderSysID));

            if (orderData != null && isCreditPosManOrder(orderData))
                return true;
            else
                return false;
        }
        /// <summary>
        /// 校验该委托是否仓位管理的委托
        /// </summary>
        /// <param name="orderData"></param>
        /// <returns></returns>
        private bool isCreditPosManOrder(AppCreditOrderData orderData)
        {
            // Case-sensitive prefix test on SInfo, which must be non-null. The prefixes are
            // "sk.s", "sk.Z" and "pmd". An order tagged "pmd..." therefore counts both here and as
            // a local order.
            if (orderData.SInfo.StartsWith("sk.s") || orderData.SInfo.StartsWith("sk.Z") || orderData.SInfo.StartsWith("pmd"))
            {
                return true;

            }
            else
            {
                return false;
            }
        }

        private bool isLocalCreditPosManOrder(AppCreditOrderData orderData)
        {
            // Uses only the "pmd" prefix, so local orders are a subset of the position-management
            // orders recognised above.
            if (orderData.SInfo.StartsWith("pmd"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public bool IsSKCreditInit()
        {
            // Reads the initialisation flag from the current CRT node held by the MtpNodeManger
            // default instance.
            return Common.MtpNodeManger.Dft.CurCRTNode.isSKInit;
        }

        public void Dispose()
        {
            // Each model's handlers are removed before that model is disposed, so none of this
            // presenter's handlers can run during or after disposal. The registered view is left
            // as it is.
            creditPosManModel.SkCreditPosManOrderChanged -= StockPosManModel_SkStockPosManOrderChanged;
            creditPosManModel.SkCreditPosManOrderOprtFailed -= StockPosManModel_SkStockPosManOrderOprtFailed;
            creditPosManModel.Dispose();
            creditTradeModel.evtCreditOrderUpdated -= StockTradeModel_evtToraOrderUpdated;
            creditTradeModel.evtCreditTradeUpdated -= StockTradeModel_evtToraTradeUpdated;
            creditTradeModel.Dispose();
            positionModel.OnMvpCreditPositionUpdated -= PositionModel_OnMvpToraPositionUpdated;
            positionModel.Dispose();
            mdl_asset.OnMvpCreditCQCRealTimeInfoUpdated -= Mdl_asset_OnMvpCreditCQCRealTimeInfoUpdated;
            mdl_asset.Dispose();
        }
    }

}
