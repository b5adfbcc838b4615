/*
 * Backs a client repair screen: it builds download URLs for a config package and an update
 * package, downloads and unpacks each one on request, and reports each result to the view. The
 * constructor subscribes to the shared manage-log response event so the view learns when base data
 * arrives, and Dispose must be called to remove that subscription.
 */
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Mvp;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using Jallazo.Cache.Mvp;
using System;

namespace Jallazo.BizAdapter
{
    public class ClientRepairPresenter : IDisposable
    {
        IXtraClientRepairView<ClientRepairPresenter> clientRepairView;

        string configZipDownloadPath;
        string updateZipDownloadPath;

        string DownloadPath
        {
            get
            {
                return AppConfig.Instance.DownloadDll_ServerPath + "Repair";
            }
        }

        public ClientRepairPresenter(IXtraClientRepairView<ClientRepairPresenter> pView)
        {
            clientRepairView = pView;
            // Only a client name equal to the literal compared here gets config.zip; any other
            // name, null included, gets configNormal.zip.
            configZipDownloadPath = "专业版".Equals(Global.ClientName) ? DownloadPath + "/config.zip" : DownloadPath + "/configNormal.zip";

            updateZipDownloadPath = DownloadPath + "/update.zip";
            var downPath = AppConfig.Instance.Update_ServerPath;
            if (!string.IsNullOrEmpty(downPath))
            {
                // The updatetest2 check must come first, since such a path also contains
                // updatetest and would otherwise pick updateTest.zip; a null or empty update path
                // keeps update.zip.
                if (downPath.ToLower().Contains("updatetest2"))
                    updateZipDownloadPath = DownloadPath + "/updateTest2.zip";
                else if (downPath.ToLower().Contains("updatetest"))
                    updateZipDownloadPath = DownloadPath + "/updateTest.zip";
            }
            AppProxyHandler.Instance.RspManageLog += new DlgHandleResponse(Instance_RspManageLog);
        }

        void Instance_RspManageLog(AppResponse rsp)
        {
            ManageLogResponse rManageLog = rsp as ManageLogResponse;
            // Only GetBaseData flows are forwarded to the view; other flow types are ignored.
            switch (rManageLog.workingFlowType)
            {
                case AppWorkingFlowType.GetBaseData:
                    {
                        clientRepairView?.UpdateDownloadBaseData();
                    }
                    break;
            }
        }

        /// <summary>
        /// 下载差异配置文档
        /// </summary>
        public void DownloadConfigZip()
        {
            // Extraction runs only after a successful download, but the view is told the outcome
            // either way.
            bool isSuccess = ApiHttpRequest.HttpDownloadZip(configZipDownloadPath, "Repair/config.zip");
            if (isSuccess)
            {
                ApiHttpRequest.UnZip("Repair/config.zip" , "nativ");
            }

            clientRepairView.UpdateDownloadConfigZip(isSuccess);
        }

        /// <summary>
        /// 下载升级包
        /// </summary>
        public void DownloadUpgradeZip()
        {
            bool isSuccess = ApiHttpRequest.HttpDownloadZip(updateZipDownloadPath, "Repair/update.zip");
            if (isSuccess)
            {
                ApiHttpRequest.UnZip("Repair/update.zip", "UP");
            }
            clientRepairView.UpdateDownloadUpgradeZip(isSuccess);
        }

        /// <summary>
        /// 校验是否拉取基础数据；
        /// </summary>
        /// <returns></returns>
        public bool GetSWBaseData()
        {
            SwBaseModel bRefModel = new SwBaseModel();
            BaseData bData = bRefModel.GetSwBaseData();
            // An instrument list that exists but is empty counts as base data not yet fetched.
            if (bData != null && bData.t_instrument != null && bData.t_instrument.Count > 0)
            {
                return true;
            }
            return false;
        }

        public void Dispose()
        {
            // A new delegate over the same instance method compares equal, so this removes the
            // handler added in the constructor.
            AppProxyHandler.Instance.RspManageLog -= new DlgHandleResponse(Instance_RspManageLog);
        }
    }
}
