/*
 * Login, verification, account and user-info requests go straight to APIJallazoUtility, and each
 * call's out error message comes back unchanged. InitApi must run first: it prepares
 * SequenceManager, creates the write-model manager and starts the trade-time runner.
 * Dl_QryBaseData separately creates and starts the base-data loader. The provider lookup fetches
 * JSON over HTTP and keeps it in the saved private settings only on a "success" reply. Teardown
 * goes through Dispose or DisponsTask, which share SequenceManager but otherwise dispose different
 * managers.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.API.downloaddll;
using Jallazo.WorkingFlow4.Models;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace Jallazo.WorkingFlow4.API
{
    /// <summary>
    /// Thin facade over APIJallazoUtility for login and account calls; it also owns the base-data
    /// loader and write-model manager, which Dispose and DisponsTask tear down.
    /// </summary>
    class APIManager:IDisposable
    {
        object mLocker = new object();

        /// <summary>
        /// Only InitApi creates this, so DisponsTask throws if InitApi has not run.
        /// </summary>
        WriteModelManager writeModelManager;

        ApiDownloadHandler mApiDlHandler;

        /// <summary>
        /// Dl_QryBaseData creates and starts this, and Dispose stops it.
        /// </summary>
        JxBaseDataManager baseMnger;
        public APIManager(ApiDownloadHandler pHandler)
        {
            this.mApiDlHandler = pHandler;
        }

        public void InitApi()
        {
            SequenceManager.Instance.Prepare();
            writeModelManager = new WriteModelManager();

            TradeTimePresenter.TimeMange.Run();
        }

        public void ReqAuthKey(string phone ,out string errMsg)
        {
            APIJallazoUtility.JallazoReqAuthKey(phone,out errMsg);
        }

        public string ReqLogin(string phone, string authKey, out string errMsg)
        {
            return APIJallazoUtility.JallazoVerify(phone, authKey,out errMsg);
        }

        public List<JallazoApiAccountData> ReqLoadAccounts(string phone, string token, out string errMsg)
        {
            return APIJallazoUtility.JallazoLoadAccount(phone, token,out errMsg);
        }
        
        public int ReqLoadUserInfo(string phone, string token, out string errMsg)
        {
            return APIJallazoUtility.JallazoInfo(phone, token, out errMsg);
        }

        /// <summary>
        /// Whatever GetNSightAccounts writes to the out parameter is returned as is, with no
        /// separate success check.
        /// </summary>
        public NSightAccountData ReqLoadNSightAccount(string phone)
        {
            NSightAccountData accountData;
            APIJallazoUtility.GetNSightAccounts(phone, out accountData);
            return accountData;
        }

        public bool ReSaveAccounts(int brokerType , string brokerCode, string phone, string account, int accountType, string key,out string errMsg)
        {
            return APIJallazoUtility.JallazoSaveAccount(brokerType,brokerCode, phone, account, accountType, key,out errMsg);
        }
        public bool ReDeleteAccounts(int brokerType, string brokerCode, string phone, string account, int accountType, string key, out string errMsg)
        {
            return APIJallazoUtility.JallazoDeleteAccount(brokerType,brokerCode,phone, account, accountType,key, out errMsg);
        }

        public void Dl_QryBaseData()
        {
            baseMnger = new JxBaseDataManager();
            baseMnger.StartLoading();
        }

        public void TryQryLocalInternetProvider()
        {
            String szUrl = "https://token.ip.api.useragentinfo.com/json?token=YOUR_API_TOKEN&ip=";
            String spHttpResp = ApiHttpRequest.HttpRequestUrl(szUrl,5000);

            // Only the part before '?' goes to the trace, so the query string with its token stays
            // out of the log.
            TraceHelper.Default.Info("网络请求："+szUrl.Split('?')[0]+".回复："+spHttpResp);

            if (!string.IsNullOrEmpty(spHttpResp))
            {
                IPUserAgentInfoRspItemData spProv = JsonHelper.DeserializeAppData<IPUserAgentInfoRspItemData>(spHttpResp);

                // A reply that fails to deserialize, or whose desc is anything other than
                // "success", leaves the stored provider and the config file as they were.
                if (spProv != null && spProv.desc == "success")
                {
                    PrivateSettingConfigManager.PrivateSetting.LocalInternetProvider = spProv;

                    PrivateSettingConfigManager.SaveCfgToDrive();
                }
            }
        }

        bool needUpdateInternetProvider(String lIp)
        {
            IPUserAgentInfoRspItemData spProvider = PrivateSettingConfigManager.PrivateSetting.LocalInternetProvider;

            if (spProvider == null)
                return true;

            if (spProvider.localIP != lIp)
                return true;

            return false;
        }

        /// <summary>
        /// Returns the first IPv4 address in the order DNS lists the host's addresses; if none is
        /// IPv4, the loopback default is returned.
        /// </summary>
        String getLocalIP()
        {
            String szIp = "127.0.0.1";

            String szMyHostName = Dns.GetHostName();//本机名   
            IPAddress[] arrIPAddresses = Dns.GetHostAddresses(szMyHostName);//会返回所有地址，包括IPV4和IPV6
            foreach (IPAddress spAddr in arrIPAddresses)
            {
                if (spAddr.AddressFamily.Equals(AddressFamily.InterNetwork))
                {
                    szIp = spAddr.ToString();
                    break;
                }
            }

            return szIp;
        }

        public void Dispose()
        {
            try
            {
                // SequenceManager is disposed first, so it still runs when baseMnger is null
                // because Dl_QryBaseData never ran. The empty catch swallows the error from either
                // step.
                SequenceManager.Instance.Dispose();
                baseMnger.StopLoading();
            }
            catch
            {
            }
        }

        public void DisponsTask()
        {
            // WaitAll blocks until all three disposals end. A failure in any of them, such as a
            // null writeModelManager, surfaces as an AggregateException.
            Task.WaitAll(Task.Factory.StartNew(()=> { SequenceManager.Instance.Dispose(); }), Task.Factory.StartNew(() => { writeModelManager.Dispose(); }), Task.Factory.StartNew(() => { MarketDataHandler.Instance.Dispose(); }));
        }
    }
}
