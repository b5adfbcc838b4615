/*
 * Presenter that loads and changes this investor's SXED credit data over HTTP and passes the
 * results to a view. The constructor creates an asset model and subscribes to its real-time update
 * event, so each update refetches the real-time info. Dispose removes that subscription and
 * disposes the model. Each Get and Req method does its request inside Task.Run, deserializes the
 * JSON, and then calls either a view update or ShowToast. This means view callbacks run on a
 * thread-pool thread. ReqModifySXED posts a form and then reloads the serial list.
 */
using System;
using System.Text;
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.Utility;
using System.Threading.Tasks;

namespace Jallazo.BizAdapter.Mvp
{
    public class CreditSXEDPresenter : IDisposable
    {
        /// <summary>
        /// The view that receives every result; each call on it is guarded with ?. so a null view
        /// makes the requests run with no visible effect.
        /// </summary>
        private readonly ICreditSXEDView<CreditSXEDPresenter> sxedView;
        /// <summary>
        /// Owned by this presenter: created in the constructor and disposed in Dispose.
        /// </summary>
        private readonly XtraMyAssetModel m_AssetModel = null;


        public CreditSXEDPresenter(ICreditSXEDView<CreditSXEDPresenter> pView)
        {
            sxedView = pView;
            m_AssetModel = new XtraMyAssetModel();
            // The event holds a reference to this presenter until Dispose removes the handler.
            m_AssetModel.OnMvpCreditRealTimeInfoUpdated += M_AssetModel_OnMvpCreditRealTimeInfoUpdated;
        }

        private void M_AssetModel_OnMvpCreditRealTimeInfoUpdated()
        {
            // The event carries no data, so every update triggers a full reload of the real-time
            // info.
            GetCrtRTInfo();
        }

        /// <summary>
        /// 获取对象账户是否为个人客户
        /// </summary>
        /// <returns></returns>
        public int GetUserIsPersonal()
        {
            // The user id is appended straight onto the configured URL with no separator, so the
            // configured value must end where the id belongs.
            var url = AppConfig.Instance.CreditGetUserData_Url + Global.LoginedCreditUserIdAll;
            var resJson = ApiHttpRequest.HttpGetResult(url);
            UserInfoRoot appData = null;
            if (!string.IsNullOrEmpty(resJson))
            {
                appData = JsonHelper.DeserializeAppData<UserInfoRoot>(resJson);
                if (appData != null && appData.code == "200" && appData.data != null)
                {
                    // Returns 1 only when khlb is exactly "1"; any other value, including null,
                    // gives 0. An empty response, a failed deserialization, a code other than
                    // "200" or missing data all give -1. This call blocks the caller.
                    return appData.data.khlb != "1" ? 0 : 1;
                }
            }

            return -1;
        }

        public async void GetSXED()
        {
            await Task.Run(() =>
            {
                string url = AppConfig.Instance.SXED_Url + "?ywzh=" + Global.LoginedCreditInvestorID;
                string resJson = ApiHttpRequest.HttpRequestUrl(url, 5000);
                if (!string.IsNullOrEmpty(resJson))
                {
                    XinGuJsonData<SXEDGetItem> item = JsonHelper.DeserializeAppData<XinGuJsonData<SXEDGetItem>>(resJson);
                    // A null parse ends silently, while a non-SUCCESS message is shown to the user
                    // as a toast.
                    if (item == null)
                    {
                        return;
                    }
                    if (item.message == "SUCCESS")
                    {
                        sxedView?.UpdateSXED(item.data);
                    }
                    else
                    {
                        sxedView?.ShowToast(item.message);
                      
                    }

                }
            });
        }

        /// <summary>
        /// 获取实时信息
        /// </summary>
        /// <returns></returns>
        public async void GetCrtRTInfo()
        {
            await Task.Run(() =>
            {
                // Only the first record is used; a null or empty list sends null to
                // UpdateCrtRTInfo, so the view must accept null.
                var lstCreditRealTimeInfo = m_AssetModel.GetCreditRealTimeInfo(true);
                AppCreditRealTimeCreditInfoData item = null;
                if (lstCreditRealTimeInfo != null && lstCreditRealTimeInfo.Count > 0)
                {
                    item = lstCreditRealTimeInfo[0];
                }
                sxedView?.UpdateCrtRTInfo(item);
            });
        }

        public async void GetSXEDCustomer()
        {
            await Task.Run(() =>
            {
                string url = AppConfig.Instance.SXED_Customer_Url + "?ywzh=" + Global.LoginedCreditInvestorID;
                string resJson = ApiHttpRequest.HttpRequestUrl(url, 5000);
                if (!string.IsNullOrEmpty(resJson))
                {
                    XinGuJsonData<KHXXItem> item = JsonHelper.DeserializeAppData<XinGuJsonData<KHXXItem>>(resJson);
                    // The ?. also covers a failed parse; failures here are only logged, not shown
                    // to the user.
                    if (item?.message == "SUCCESS")
                    {
                        sxedView?.UpdateCustomer(item.data);
                    }
                    else
                    {
                        TraceHelper.Default.Error("授信额度,请求客户信息出错");
                    }

                }
            });
        }

        public async void ReqModifySXED(double iptAmount, double curNetAsset, string rzsxed, string rqsxed)
        {
            await Task.Run(() =>
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("ywzh=" + Global.LoginedCreditInvestorID + "&");
                // iptAmount goes into rzsxsqed, while rqsxsqed is always sent as 0; the doubles
                // are formatted with the current culture by string interpolation.
                sb.Append($"rzsxsqed={iptAmount}&rqsxsqed=0&");
                // The same curNetAsset value fills all three asset fields.
                sb.Append($"khjrzc={curNetAsset}&khzzc={curNetAsset}&cnzrdbw={curNetAsset}&");
                sb.Append($"rzsxed={rzsxed}&rqsxed={rqsxed}");
                string body = sb.ToString();

                string url = AppConfig.Instance.SXED_Url;
                string resJson = ApiHttpRequest.HttpPostUrl(url, body, "application/x-www-form-urlencoded");
                if (!string.IsNullOrEmpty(resJson))
                {
                    // Only a response containing "errcode" is parsed, and a toast appears only if
                    // data.note is non-empty; other responses give no message.
                    if (resJson.Contains("errcode"))
                    {
                        XinGuJsonData<SXEDPostItem> item = JsonHelper.DeserializeAppData<XinGuJsonData<SXEDPostItem>>(resJson);
                        if (item != null && item.data != null && !string.IsNullOrEmpty(item.data.note))
                        {
                            sxedView?.ShowToast(item.data.note);
                        }
                    }

                    // Runs after any non-empty response, error or not, and starts a separate task
                    // that is not awaited here.
                    GetSXEDSerial();
                }
            });
        }

        public async void GetSXEDSerial()
        {
            await Task.Run(() =>
            {
                string url = AppConfig.Instance.SXED_Serial_Url + "?ywzh=" + Global.LoginedCreditInvestorID;
                string resJson = ApiHttpRequest.HttpRequestUrl(url, 5000);
                if (!string.IsNullOrEmpty(resJson))
                {
                    XinGuJsonData<System.Collections.Generic.List<SXEDSerialItem>> item = JsonHelper.DeserializeAppData<XinGuJsonData<System.Collections.Generic.List<SXEDSerialItem>>>(resJson);
                    if (item == null)
                    {
                        return;
                    }
                    if (item.message == "SUCCESS")
                    {

                        // An empty list is still passed to the view when data is null or empty, so
                        // the grid is cleared rather than left showing old rows.
                        System.Collections.Generic.List<SXEDSerialInGrid> list = new System.Collections.Generic.List<SXEDSerialInGrid>();
                        if (item.data != null && item.data.Count > 0)
                        {

                            foreach (var jj in item.data)
                            {
                                list.Add(jj.ToSerialInGrid());
                            }
                        }
                        sxedView?.UpdateSXEDSerial(list);
                    }
                    else
                    {
                        sxedView?.ShowToast(item.message);
                    }

                }
            });
        }

        public void Dispose()
        {
         
            // Unsubscribing first stops model updates from starting new reloads during or after
            // disposal.
            m_AssetModel.OnMvpCreditRealTimeInfoUpdated -= M_AssetModel_OnMvpCreditRealTimeInfoUpdated;
            m_AssetModel.Dispose();

        }
    }
}
