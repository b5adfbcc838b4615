/*
 * Connects a basket view to a GBasketModel and an MvpInstrumentModel. View requests become either
 * model reads or ManageGBasketRequest calls on the AppProxyHandler singleton. Add and delete
 * results arrive later through the RspManageGBasket event, which the constructor subscribes to.
 * Each reply is shown to the user as a toast and then written back to the model with its sequence
 * ID. A query notification from the model reloads the stock baskets onto the view. Several loaders
 * run on the thread pool, so the view's update methods may be called off the calling thread.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Jallazo.Common.Logging;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Cache.Mvp;
namespace Jallazo.BizAdapter.Mvp
{
    public class GBasketPresenter : IDisposable
    {
        /// <summary>
        /// Every call to the view goes through the null-conditional operator, so a null view turns
        /// loads and toasts into silent no-ops, though the model reads still run.
        /// </summary>
        private IGBasketView<GBasketPresenter> gbasketView = null;
        private GBasketModel gbasketModel = null;
        private MvpInstrumentModel securityModel = null;

        public GBasketPresenter(IGBasketView<GBasketPresenter> pView)
        {
            gbasketView = pView;
            gbasketModel = new GBasketModel();
            securityModel = new MvpInstrumentModel();

            // While this handler is attached, the AppProxyHandler singleton keeps a reference to
            // the presenter, so the RspManageGBasket subscription must be undone in Dispose.
            gbasketModel.evtSkGBasketUpdated += new DlgSkGBasketUpdated(GbasketModel_evtSkGBasketUpdated);
            gbasketModel.evtQryBasket += GbasketModel_evtQryBasket;
            AppProxyHandler.Instance.RspManageGBasket += Instance_RspManageGBasket;
        }

        /// <summary>
        /// A query notification from the model reloads stock baskets, because LoadGBaskets always
        /// passes true to GetGBasketData.
        /// </summary>
        private void GbasketModel_evtQryBasket(object sender, EventArgs e)
        {
            LoadGBaskets();
        }

        /// <summary>
        /// The method has no body, so update notifications from the model are received but change
        /// nothing.
        /// </summary>
        private void GbasketModel_evtSkGBasketUpdated()
        {
        }

        /// <summary>
        /// Add and delete replies follow the same pattern. The handler toasts the error text on
        /// failure or a fixed success message otherwise, then records the outcome in the model
        /// under the reply's oprtSeqID with the matching SKOperationType. Replies with any other
        /// workingFlowType match no case and are ignored.
        /// </summary>
        private void Instance_RspManageGBasket(AppResponse rsp)
        {
            ManageGBasketResponse mgbResponse = rsp as ManageGBasketResponse;
            switch (mgbResponse.workingFlowType)
            {
                case AppWorkingFlowType.GBASKET_ADD:
                    {
                        if (!mgbResponse.oprtSuccess)
                        {
                            gbasketView?.ToastMsg(mgbResponse.oprtErrMsg);
                        }
                        else
                        {
                            gbasketView?.ToastMsg("添加成功");
                        }

                        // A failed reply is recorded too, with its error text, so the model learns
                        // the outcome of the request tied to oprtSeqID either way.
                        gbasketModel.WriteGBasketOprtRsp(mgbResponse.oprtSeqID, mgbResponse.oprtSuccess, mgbResponse.oprtErrMsg, SKOperationType.ADD);
                    }
                    break;
                case AppWorkingFlowType.GBASKET_DELETE:
                    {
                        if (!mgbResponse.oprtSuccess)
                        {
                            gbasketView?.ToastMsg(mgbResponse.oprtErrMsg);
                        }
                        else
                        {
                            gbasketView?.ToastMsg("删除成功");
                        }

                        gbasketModel.WriteGBasketOprtRsp(mgbResponse.oprtSeqID, mgbResponse.oprtSuccess, mgbResponse.oprtErrMsg, SKOperationType.DELETE);
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs synchronously on the caller's thread and always asks for stock baskets (true).
        /// LoadGBasket instead takes the flag and runs on the thread pool.
        /// </summary>
        public void LoadGBaskets()
        {
            List<GBasketData> gbasketData = gbasketModel.GetGBasketData(true);
            gbasketView?.UpdateGBaskets(gbasketData);
        }

        public void LoadGBasket(bool isStk)
        {
            // The task is not awaited, so the caller returns at once and UpdateGBaskets runs on a
            // pool thread.
            Task.Run(() =>
            {
                List<GBasketData> gbasketData = gbasketModel.GetGBasketData(isStk);
                gbasketView?.UpdateGBaskets(gbasketData);
            });
        }

        /// <summary>
        /// This is async void: the caller gets control back at the await and cannot wait for
        /// completion. The work is the same as in LoadCandidateSecuritys.
        /// </summary>
        public async void LoadCandidateSecurity()
        {
            await Task.Run(() =>
            {
                List<AppInstrumentData> insData = securityModel.GetToraInstruments();
                gbasketView?.UpdateLkSecurity(insData);
            });
        }

        public void LoadCandidateSecuritys()
        {
            Task.Run(() =>
            {
                List<AppInstrumentData> insData = securityModel.GetToraInstruments();
                gbasketView?.UpdateLkSecurity(insData);
            });
        }

        /// <summary>
        /// Passes a List&lt;AppCreditSecurityData&gt; to UpdateLkSecurity, the same view method
        /// that receives AppInstrumentData lists in the two loaders above.
        /// </summary>
        public void LoadCandidateCreditSecuritys()
        {
            Task.Run(() =>
            {
                List<AppCreditSecurityData> creInsData = securityModel.GetCreditSecurities();
                gbasketView?.UpdateLkSecurity(creInsData);
            });
        }

        /// <summary>
        /// Counts only the stock baskets whose BasketType equals "private" exactly; the comparison
        /// is ordinal and case-sensitive.
        /// </summary>
        public int GBasketsCount()
        {
            return gbasketModel.GetGBasketData(true).FindAll(x => x.BasketType == "private").Count;
        }

        /// <summary>
        /// Returns true only when the matching account kind is logged in (stock when isStk is true,
        /// credit otherwise) and its cached baskets include one with this exact name and BasketType
        /// "private". Example: stock logged in and the cache holds {"A","private"}; "A" gives true,
        /// "a" gives false. A null cache, an unknown name or a logged-out account gives false.
        /// </summary>
        public bool CanbeDelByStrage(string bskName, bool isStk)
        {
            if (isStk)
            {
                if (Global.SkStockLogined())
                {
                    var bskCache = gbasketModel.GetGBasketData(isStk);
                    if (bskCache != null)
                    {
                        var tItem = bskCache.Find(x => x.BasketName == bskName && x.BasketType=="private");
                        if (tItem != null)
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
                    var bskCache = gbasketModel.GetGBasketData(isStk);
                    if (bskCache != null)
                    {
                        var tItem = bskCache.Find(x => x.BasketName == bskName && x.BasketType == "private");
                        if (tItem != null)
                        {
                            return true;
                        }
                    }
                }
 
            }

            return false;
        }

        /// <summary>
        /// Only ADD and DELETE build a request; any other SKOperationType leaves mgbRequest null
        /// and nothing is sent. bDelAll is copied only into delete requests. The result comes back
        /// later through Instance_RspManageGBasket.
        /// </summary>
        public void OperateGBasket(GBasketData pBasket, SKOperationType oprtType, bool bDelAll=true)
        {
            ManageGBasketRequest mgbRequest = null;
            switch (oprtType)
            {
                case SKOperationType.ADD:
                    {
                        mgbRequest = new ManageGBasketRequest(AppWorkingFlowType.GBASKET_ADD);
                        mgbRequest.mTargetBasket = pBasket;
                    }
                    break;
                case SKOperationType.DELETE:
                    {
                        mgbRequest = new ManageGBasketRequest(AppWorkingFlowType.GBASKET_DELETE);
                        mgbRequest.mTargetBasket = pBasket;
                        mgbRequest.isDelAll = bDelAll;
                    }
                    break;
            }
            if (mgbRequest != null)
                AppProxyHandler.Instance.ManageGBasket(mgbRequest);
        }

        /// <summary>
        /// Wraps a copy of the dictionary in a GBASKET_ADD_UTIL response and broadcasts it as a
        /// GBASKET_CHANGED event rather than sending a request. Keys added to or removed from the
        /// caller's dictionary afterwards do not reach the event, but the inner lists are the same
        /// objects.
        /// </summary>
        public void AppendUGBasketData(Dictionary<string, List<UserGMarketData>> data)
        {
            ManageGBasketResponse gResponse = new ManageGBasketResponse(AppWorkingFlowType.GBASKET_ADD_UTIL);
            gResponse.GBasketMap = new Dictionary<string, List<UserGMarketData>>(data);

            AppProxyHandler.Instance.SendEvent(AppWorkingFlowEventType.GBASKET_CHANGED, gResponse);
        }

        public void Dispose()
        {
            gbasketModel.evtSkGBasketUpdated -= new DlgSkGBasketUpdated(GbasketModel_evtSkGBasketUpdated);
            AppProxyHandler.Instance.RspManageGBasket -= Instance_RspManageGBasket;
            gbasketModel.Dispose();
            securityModel.Dispose();
        }
    }
}
