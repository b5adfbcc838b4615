/*
 * Connects a basket view to GBasketModel, MvpInstrumentModel and the shared AppProxy singleton.
 * Basket lists and candidate securities are read from the models and pushed to the view, mostly
 * from thread-pool tasks. Add and delete requests go out through AppProxy.ManageGBasket. Their
 * outcome comes back later on the proxy's RspManageGBasket event, where the presenter shows a
 * toast and passes the result on to the model. The constructor subscribes to model and proxy
 * events, so Dispose must be called to detach the proxy handler and release both models.
 */
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.Cache.Mvp;
using Jallazo.Common.RequestResponse;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 一篮子展示器 
    /// </summary>
    public class GBasketPresenter : IDisposable
    {
        private IGBasketView<GBasketPresenter> gbasketView = null;
        private GBasketModel gbasketModel = null;
        

        private MvpInstrumentModel securityModel = null;

        /// <summary>
        /// Subscribing to the singleton proxy's event lets the proxy keep this presenter reachable
        /// and keep calling it until Dispose removes the handler.
        /// </summary>
        public GBasketPresenter(IGBasketView<GBasketPresenter> pView)
        {
           
            this.gbasketView = pView;
            gbasketModel = new GBasketModel();
            securityModel = new MvpInstrumentModel();
            gbasketModel.evtSkGBasketUpdated += this.GbasketModel_evtSkGBasketUpdated;
            gbasketModel.evtQryBasket += GbasketModel_evtQryBasket;
            ((AppProxy)AppProxyHandler.Instance).RspManageGBasket += Instance_RspManageGBasket;
        }

        /// <summary>
        /// A query-basket notification from the model reloads the stock-side basket list through
        /// LoadGBaskets.
        /// </summary>
        private void GbasketModel_evtQryBasket(object sender, EventArgs e)
        {
            this.LoadGBaskets();
        }

        private void GbasketModel_evtSkGBasketUpdated()
        {

        }

        /// <summary>
        /// 处理对一篮子的为服务请求的应答
        /// </summary>
        /// <param name="rsp"></param>
        private void Instance_RspManageGBasket(AppResponse rsp)
        {
            // Only the add and delete flows are handled; any other workingFlowType leaves both the
            // view and the model untouched.
            ManageGBasketResponse response = rsp as ManageGBasketResponse;
            switch (response.workingFlowType)
            {
                case AppWorkingFlowType.WF_MANAGE_GBASKET_ADD:
                    if (!response.oprtSuccess)
                        this.gbasketView?.ToastMsg(response.oprtErrMsg);
                    else
                    {
                        this.gbasketView?.ToastMsg("添加成功");
                    }
                    // The model receives the sequence ID, success flag and error text whatever the
                    // outcome, tagged with the same operation type that OperateGBasket used to
                    // build the add request.
                    this.gbasketModel.WriteGBasketOprtRsp(response.oprtSeqID, response.oprtSuccess, response.oprtErrMsg, SKOperationType.SK_PARAMETER_WRITE);
                    break;
                case AppWorkingFlowType.WF_MANAGE_GBASKET_DEL:
                    if (!response.oprtSuccess)
                        this.gbasketView?.ToastMsg(response.oprtErrMsg);
                    else
                    {
                        this.gbasketView?.ToastMsg("删除成功");
                    }
                    this.gbasketModel.WriteGBasketOprtRsp(response.oprtSeqID, response.oprtSuccess, response.oprtErrMsg, SKOperationType.SK_PARAMETER_DELETE);
                    break;

            }
        }


        /// <summary>
        /// 查询输入的一篮子数据
        /// </summary>
        public void LoadGBaskets()
        {
            // Runs synchronously on the caller's thread and always asks for the stock-side data
            // (true), unlike LoadGBasket, which takes the side as an argument.
            List<GBasketData> list = this.gbasketModel.GetGBasketData(true);
            this.gbasketView?.UpdateGBaskets(list);
        }

        public void LoadGBasket(bool isStk)
        {
            // Fire-and-forget: the method returns before the data is read, and UpdateGBaskets is
            // called from a thread-pool thread.
            Task.Run(() =>

            {
                List<GBasketData> list = this.gbasketModel.GetGBasketData(isStk);
                this.gbasketView?.UpdateGBaskets(list);
            });
        }

        /// <summary>
        /// 展示可用于输入篮子的证券
        /// </summary>
        public async void LoadCandidateSecurity()
        {
            // The view's UpdateLkSecurity is invoked from the thread-pool thread, and because the
            // method is async void the caller cannot await its completion.
            await Task.Run(() =>
            {
                List<AppInstrumentData> list = this.securityModel.GetToraInstruments();
                this.gbasketView?.UpdateLkSecurity(list);
            });
        }


        /// <summary>
        /// 展示可用于输入篮子的证券
        /// </summary>
        public void LoadCandidateSecuritys()
        {
            Task.Run(() =>
            {
                List<AppInstrumentData> list = this.securityModel.GetToraInstruments();
                this.gbasketView?.UpdateLkSecurity(list);
            });
        }

        public void LoadCandidateCreditSecuritys()
        {
            Task.Run(() =>
            {
                List<AppCreditSecurityData> list = this.securityModel.GetCreditSecurities();
                this.gbasketView?.UpdateLkSecurity(list);
            });
        }


        public int GBasketsCount()
        {
            // Counts only stock-side baskets whose BasketType is exactly "private"; for example,
            // three baskets typed private, private and public give 2.
            return this.gbasketModel.GetGBasketData(true).FindAll(x => x.BasketType == "private").Count;

        }

        /// <summary>
        /// Returns true only when the matching account side is logged in and its basket list holds
        /// a "private" basket named exactly bskName. An unknown name, a null list or a logged-out
        /// side all give false.
        /// </summary>
        public bool CanbeDelByStrage(string bskName, bool isStk)
        {
            if (isStk)
            {
                if (Global.SkStockLogined())
                {
                    List<GBasketData> list = this.gbasketModel.GetGBasketData(isStk);
                    if (list != null)
                    {
                        var find = list.Find(x => x.BasketName == bskName && x.BasketType == "private");
                        if (find != null)
                        {
                            return true;
                        }
                    }
                }
            }
            else
            {
                if (Global.SkCreditLogined())
                {
                    List<GBasketData> list = this.gbasketModel.GetGBasketData(isStk);
                    if (list != null)
                    {
                        var find = list.Find(x => x.BasketName == bskName && x.BasketType == "private");
                        if (find != null)
                        {
                            return true;
                        }
                    }
                }
            }

            return false;
        }
        /// <summary>
        /// 编辑或添加一篮子
        /// <remarks>编辑或添加一篮子</remarks>
        /// </summary>
        public void OperateGBasket(GBasketData pBasket, SKOperationType oprtType, bool bDelAll = true)
        {
            ManageGBasketRequest request = null;
            // SK_PARAMETER_WRITE maps to the add flow, and SK_PARAMETER_DELETE maps to the delete
            // flow, which also carries bDelAll. Any other operation type builds no request, so
            // nothing is sent.
            switch (oprtType)
            {
                case SKOperationType.SK_PARAMETER_WRITE:
                    request = new ManageGBasketRequest(AppWorkingFlowType.WF_MANAGE_GBASKET_ADD);
                    request.mTargetBasket = pBasket;
                    break;

                case SKOperationType.SK_PARAMETER_DELETE:
                    request = new ManageGBasketRequest(AppWorkingFlowType.WF_MANAGE_GBASKET_DEL);
                    request.mTargetBasket = pBasket;
                    request.isDelAll = bDelAll;
                    break;
            }
            if (request != null)
                ((AppProxy)AppProxyHandler.Instance).ManageGBasket(request);

        }


        public void AppendUGBasketData(Dictionary<string, List<UserGMarketData>> data)
        {
            // Wraps the per-basket user data in a UQRY response and raises the basket-updated
            // event through the proxy, rather than issuing a request.
            ManageGBasketResponse response = new ManageGBasketResponse(AppWorkingFlowType.WF_MANAGE_GBASKET_UQRY);

            // The copy constructor duplicates the dictionary itself, but the List values are still
            // shared with the caller; a null data throws ArgumentNullException.
            response.GBasketMap = new Dictionary<string, List<UserGMarketData>>(data);
            ((AppProxy)AppProxyHandler.Instance).SendEvent(AppWorkingFlowEventType.WF_EVENT_SK_GBASKET_UPDATED, response);
        }



        public void Dispose()
        {
            // Detaching from the proxy before disposing the models stops later responses from
            // reaching a presenter whose model has been released.
            this.gbasketModel.evtSkGBasketUpdated -= this.GbasketModel_evtSkGBasketUpdated;
            ((AppProxy)AppProxyHandler.Instance).RspManageGBasket -= Instance_RspManageGBasket;
            gbasketModel.Dispose();
            securityModel.Dispose();
        }
    }





}
