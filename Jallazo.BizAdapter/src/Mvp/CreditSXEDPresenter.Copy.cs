/*
 * Drives the credit-line (授信额度) view by calling HTTP endpoints from AppConfig and an asset model,
 * then pushing the results back to the view. Each fetch method is async void and does its work
 * inside Task.Run, so view callbacks arrive on a thread-pool thread and callers cannot await
 * completion or catch errors. Net-asset totals are refreshed both on request and whenever the
 * asset model raises its credit real-time update event. Submitting a quota change always triggers
 * a reload of the application history once a response arrives.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>授信额度</summary>
    public class CreditSXEDPresenter : IDisposable
    {
        private ICreditSXEDView<CreditSXEDPresenter> sxedView;

        /// <summary>
        /// Created and subscribed in the constructor and released in Dispose, so the presenter owns
        /// it.
        /// </summary>
        private XtraMyAssetModel m_AssetModel = null;

        public CreditSXEDPresenter(ICreditSXEDView<CreditSXEDPresenter> pView)
        {
            this.sxedView = pView;
            m_AssetModel = new XtraMyAssetModel();
            // Every real-time credit update from the model starts a new net-asset recalculation.
            m_AssetModel.OnMvpCreditRealTimeInfoUpdated += M_AssetModel_OnMvpCreditRealTimeInfoUpdated;
        }

        private void M_AssetModel_OnMvpCreditRealTimeInfoUpdated()
        {
            GetCrtRTInfo();
        }

         /// <summary>获取开信客用户是公司/个人账户： 0表示公司账户，1表示个人账户。-1表示获取失败</summary>
        public int GetUserIsPersonal()
        {
            // Unlike the other requests, this one runs synchronously on the caller's thread and
            // blocks until the GET returns.
            var url = AppConfig.Instance.CreditGetUserData_Url + Global.LoginedCreditUserIdAll;
            var result = ApiHttpRequest.HttpGetResult(url);
            UserInfoRoot root = null;
            if (string.IsNullOrEmpty(result) == false)
            {
                root = JsonHelper.DeserializeAppData<UserInfoRoot>(result);
                if (root != null && root.code == "200" && root.data != null)
                {
                    // Any khlb other than "1" is reported as 0, so an unexpected value counts as a
                    // company account; an empty response, a failed parse or a code other than
                    // "200" gives -1.
                    return root.data.khlb == "1" ? 1 : 0;
                }
            }
            return -1;
        }

        /// <summary>获取授信额度</summary>
        public async void GetSXED()
        {
            await Task.Run(() =>
            {
                //先获取客户自己的授信额度
                var url = AppConfig.Instance.SXED_Url + "?ywzh=" + Global.LoginedCreditInvestorID;
                var result = ApiHttpRequest.HttpRequestUrl(url, 5000);
                if (string.IsNullOrEmpty(result) == false)
                {
                    var obj = JsonHelper.DeserializeAppData<XinGuJsonData<SXEDGetItem>>(result);
                    // "SUCCESS" sends the data to the view; any other message is shown as a toast.
                    // An empty response or a null parse produces no feedback at all.
                    if (obj != null && obj.message == "SUCCESS")
                    {
                        sxedView?.UpdateSXED(obj.data);
                    }
                    else if (obj != null)
                    {
                        sxedView?.ShowToast(obj.message);
                    }
                }
            });
        }

        /// <summary>获取实时信用账户信息，汇总净资产</summary>
        public async void GetCrtRTInfo()
        {
            // Adds NetAsset across every credit account the model returns, e.g. 100 and 250 give
            // 350. With no accounts, the view still receives a fresh object with nothing added.
            await Task.Run(() =>
            {
                var items = m_AssetModel.GetCreditRealTimeInfo(true); 
                var result = new AppCreditRealTimeCreditInfoData();
                if (items != null && items.Count > 0)
                {
                    foreach (var item in items)
                    {
                        result.NetAsset += item.NetAsset;
                    }
                }
                sxedView?.UpdateCrtRTInfo(result);
            });

        }

        /// <summary>获取授信额用户信息</summary>
        public async void GetSXEDCustomer()
        {
            await Task.Run(() =>
            {
                //获取客户授信额度
                var url = AppConfig.Instance.SXED_Customer_Url + "?ywzh=" + Global.LoginedCreditInvestorID;
                var result = ApiHttpRequest.HttpRequestUrl(url, 5000);
                if (string.IsNullOrEmpty(result) == false)
                {
                    var obj = JsonHelper.DeserializeAppData<XinGuJsonData<KHXXItem>>(result);
                    // The null-conditional check sends a null parse and a non-success message to
                    // the same error log, with no toast.
                    if (obj?.message == "SUCCESS")
                    {
                        sxedView?.UpdateCustomer(obj.data);
                    }
                    else
                    {
                            TraceHelper.Default.Error("授信额度,请求客户信息出错");
                    }
                }
            });
        }

        /// <summary>调整用户申请额度</summary>
        public async void ReqModifySXED(double iptAmount,double curNetAsset, string rzsxed, string rqsxed)
        {
            await Task.Run(() =>
            {
                var data = new StringBuilder();
                data.Append("ywzh=" + Global.LoginedCreditInvestorID + "&");
                // The requested financing amount comes from the caller, and the securities-lending
                // request is always sent as 0.
                data.Append($"rzsxsqed={iptAmount}&rqsxsqed=0&");
                // The single current net-asset figure fills all three asset fields of the form.
                data.Append($"khjrzc={curNetAsset}&khzzc={curNetAsset}&cnzrdbw={curNetAsset}&");
                data.Append("rzsxed=" + rzsxed + "&rqsxed=" + rqsxed);

                var result = ApiHttpRequest.HttpPostUrl(AppConfig.Instance.SXED_Url, data.ToString(), "application/x-www-form-urlencoded");
                if (string.IsNullOrEmpty(result) == false)
                {
                    // A toast appears only when the raw text contains "errcode" and the parsed
                    // record has a non-empty note; otherwise the response content is ignored.
                    if (result.Contains("errcode"))
                    {
                        //授信额度申请记录
                        var obj = JsonHelper.DeserializeAppData<XinGuJsonData<SXEDPostItem>>(result);
                        if (obj != null && obj.data != null && string.IsNullOrEmpty(obj.data.note) == false)
                        {
                            sxedView?.ShowToast(obj.data.note);
                        }
                    }
                    // Any non-empty response refreshes the application history on a new task,
                    // whether or not the change succeeded.
                    GetSXEDSerial();
                }
            });
        }

        /// <summary>获取授信额度申请流水</summary>
        public async void GetSXEDSerial()
        {
            await Task.Run(() =>
            {
                var url = AppConfig.Instance.SXED_Serial_Url + "?ywzh=" + Global.LoginedCreditInvestorID;
                var result = ApiHttpRequest.HttpRequestUrl(url, 5000);
                if (string.IsNullOrEmpty(result) == false)
                {
                    var obj = JsonHelper.DeserializeAppData<XinGuJsonData<List<SXEDSerialItem>>>(result);
                    if (obj != null && obj.message == "SUCCESS")
                    {
                        var gridItems = new List<SXEDSerialInGrid>();
                        // A success with null or empty data still sends an empty list, so the grid
                        // gets cleared.
                        if (obj.data != null && obj.data.Count > 0)
                        {
                            foreach (var item in obj.data)
                            {
                                gridItems.Add(item.ToSerialInGrid());
                            }
                        }
                        sxedView?.UpdateSXEDSerial(gridItems);
                    }
                    else if (obj != null)
                    {
                        sxedView?.ShowToast(obj.message);
                    }
                }
            });
        }


        /// <summary>
        /// The handler is detached before the model is disposed, so no late update reaches this
        /// presenter after disposal.
        /// </summary>
        public void Dispose()
        {
            m_AssetModel.OnMvpCreditRealTimeInfoUpdated -= M_AssetModel_OnMvpCreditRealTimeInfoUpdated;
            m_AssetModel.Dispose();
        }
    }
}
