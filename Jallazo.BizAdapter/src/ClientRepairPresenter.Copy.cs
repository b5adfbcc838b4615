/*
 * Downloads the repair packages, one for configuration and one for updates, from the server's
 * Repair folder, unpacks them locally and reports each result to the view. It also checks whether
 * instrument base data is present. The constructor picks the package URLs and subscribes to the
 * proxy's management-log event, which passes base-data completion to the view. Dispose removes
 * that subscription.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.Mvp;
using Jallazo.Common.MetaData;
using Jallazo.Common.RequestResponse;
using Jallazo.Common.Utility;
using System;
using System.Net.NetworkInformation;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// 客户端自愈Presenter
    /// </summary>
    public class ClientRepairPresenter : IDisposable
    {
        Jallazo.Common.Mvp.IXtraClientRepairView<ClientRepairPresenter> clientRepairView;
        string configZipDownloadPath;
        string updateZipDownloadPath;

       private string DownloadPath
        {
            get
            {
                // No separator is added before "Repair", so it is joined directly onto the
                // configured server path.
                return AppConfig.Instance.DownloadDll_ServerPath + @"Repair";
            }
        }

        public ClientRepairPresenter(IXtraClientRepairView<ClientRepairPresenter> pView)
        {
            clientRepairView = pView;
            // A ClientName of "专业版" gets config.zip. Any other name, including null, gets
            // configNormal.zip.
            configZipDownloadPath = "专业版".Equals(Global.ClientName) ? DownloadPath + "/config.zip" :
            DownloadPath + "/configNormal.zip";//获取创建zip包保存路径
            updateZipDownloadPath = DownloadPath + "/update.zip";//获取创建zip包保存路径

            var updatePath = AppConfig.Instance.Update_ServerPath;
            if (!string.IsNullOrEmpty(updatePath))
            {
                // "updatetest2" is checked first because it contains "updatetest". In the other
                // order, test2 servers would get updateTest.zip. The match ignores case through
                // ToLower.
                if (updatePath.ToLower().Contains("updatetest2")) updateZipDownloadPath = DownloadPath + "/updateTest2.zip";
                else if (updatePath.ToLower().Contains("updatetest")) updateZipDownloadPath = DownloadPath + "/updateTest.zip";
            }
            ((AppProxy)AppProxyHandler.Instance).RspManageLog += new DlgHandleResponse(Instance_RspManageLog);
        }

        private void Instance_RspManageLog(AppResponse rsp)
        {
            ManageLogResponse mgrsp = rsp as ManageLogResponse;
            // Responses from any other working flow are ignored.
            if (mgrsp.workingFlowType != AppWorkingFlowType.GetBaseData) return;
            clientRepairView?.UpdateDownloadBaseData();
        }

        /// <summary>
        /// 下载配置包
        /// </summary>
        public void DownloadConfigZip()
        {
            // The package is unpacked into "nativ" only when the download succeeds, but the view
            // is told the result either way.
            bool isDownLoadSuccessed = ApiHttpRequest.HttpDownloadZip(configZipDownloadPath, @"Repair/config.zip");
            if (isDownLoadSuccessed)
            {
                ApiHttpRequest.UnZip(@"Repair/config.zip", "nativ");
            }
            clientRepairView.UpdateDownloadConfigZip(isDownLoadSuccessed);
        }

        /// <summary>
        /// 下载升级包
        /// </summary>
        public void DownloadUpgradeZip()
        {
            // This works the same way as the config package, but unpacks into "UP".
            bool isDownLoadSuccessed = ApiHttpRequest.HttpDownloadZip(updateZipDownloadPath, @"Repair/update.zip");
            if (isDownLoadSuccessed)
            {
                ApiHttpRequest.UnZip(@"Repair/update.zip", "UP");
            }
            clientRepairView.UpdateDownloadUpgradeZip(isDownLoadSuccessed);
        }

        /// <summary>
        /// 获取swBase数据
        /// </summary>
        public bool GetSWBaseData()
        {   
            SwBaseModel model = new SwBaseModel();
            var data = model.GetSwBaseData();
            // Returns true only when the instrument table has at least one row. Null data or a
            // null table gives false.
            if (data?.t_instrument!=null && data.t_instrument.Count > 0)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Removes the handler added in the constructor, so the proxy singleton no longer calls
        /// into this presenter.
        /// </summary>
        public void Dispose()
        {
            ((AppProxy)AppProxyHandler.Instance).RspManageLog -= Instance_RspManageLog;
        }
    }
}
