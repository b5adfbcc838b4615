/*
 * Keeps local base data in step with a remote version service. Start-up code calls
 * LoadSwBaseDataCfg first, because the other methods read swBaseDataCfg. It then uses
 * ExistTodayZip, LoadBaseData or DownloadFromNet and UpdateBasedataToCache to obtain data.
 * StartMonitoring runs a loop that checks for a new version about once a minute, downloads it and
 * writes it to the cache. ReDownloadBaseData forces the same download path and also reloads the
 * download library's local security data.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using Jallazo.WorkingFlow4.API.downloaddll;

namespace Jallazo.WorkingFlow4.Models
{
    /// <summary>
    /// 基础数据下载器: 按 nativ\swBaseDataCfg.json 检查、下载并解压基础数据包, 加载后写入缓存;
    /// 启动后每分钟检查一次新版本。
    /// </summary>
    class BaseDataDownloader : IDisposable
    {
        private readonly ApiDownloadHandler mApiDlHandler;
        private readonly WriteSwBasedataModel writeBasedataModel;
        private readonly Task baseDataDwnTask;
        private SwBaseDataCfg swBaseDataCfg;
        private BaseData swBaseData;
        private bool isStop = false;
        /// <summary>
        /// Counts one-second ticks from 0 to 59. A version check happens only on tick 0, so checks
        /// are about 60 seconds apart plus the time a download takes.
        /// </summary>
        private int tickUpLoop = 0;

        public BaseDataDownloader(ApiDownloadHandler pHandler)
        {
            mApiDlHandler = pHandler;
            writeBasedataModel = new WriteSwBasedataModel();
            baseDataDwnTask = new Task(Run);
        }

        public bool LoadSwBaseDataCfg()
        {
            swBaseDataCfg = SwBaseDataHelper.LoadSwBaseCfg();
            return swBaseDataCfg != null;
        }

        /// <summary>
        /// 本地已有当日的数据包 (版本号以当日日期开头)
        /// </summary>
        public bool ExistTodayZip()
        {
            string ver = swBaseDataCfg.LastZipVersion.ToString();
            // The version is compared as text against today's yyyyMMdd, and the matching zip must
            // also exist under nativ/jallazo_basedata.
            return ver.StartsWith(DateTime.Now.ToString("yyyyMMdd"))
                && File.Exists(string.Format("nativ/jallazo_basedata/{0}.zip", ver));
        }

        private bool NeedUpdate()
        {
            // A version of 0 or less means nothing has been downloaded yet, so an update is needed
            // even without contacting the server.
            if (swBaseDataCfg.LastZipVersion <= 0) return true;
            // With no primary URL configured, periodic updates are disabled, even though
            // DownloadFromNet could still try the backup URL.
            if (string.IsNullOrEmpty(swBaseDataCfg.SwBaseDataUrl)) return false;
            return SwBaseDataHelper.CheckVersion(swBaseDataCfg.SwBaseDataUrl, swBaseDataCfg.LastZipVersion);
        }

        /// <summary>
        /// 取下载地址 (主地址失败用备用地址) 并下载数据包, 成功后保存配置并加载
        /// </summary>
        public bool DownloadFromNet()
        {
            // The backup URL is tried only when the primary call returns null; a non-null response
            // with no data is rejected below without a fallback.
            SwDownloadUrlRsp rsp = SwBaseDataHelper.GetDownloadInfo(swBaseDataCfg.SwBaseDataUrl, swBaseDataCfg.LastZipVersion)
                ?? SwBaseDataHelper.GetDownloadInfo(swBaseDataCfg.SWBaseDataUrlBack, swBaseDataCfg.LastZipVersion);
            if (rsp == null || rsp.data == null) return false;

            string localfile = string.Format("nativ/jallazo_basedata/{0}.zip", rsp.data.version);
            if (!SwBaseDataHelper.DownloadZip(rsp.data.url, localfile)) return false;

            // The config is updated and saved only after the zip has downloaded, so a failed
            // download leaves the previous version recorded.
            swBaseDataCfg.LastZipVersion = rsp.data.version;
            swBaseDataCfg.LastZipUrl = rsp.data.url;
            swBaseDataCfg.LastZipPath = string.Format("nativ/jallazo_basedata/{0}", rsp.data.version);
            SwBaseDataHelper.SaveSwBaseCfg(swBaseDataCfg);
            // The result of DownloadFromNet depends on loading too: a saved download that fails to
            // load still returns false.
            return LoadBaseData();
        }

        public bool LoadBaseData()
        {
            swBaseData = SwBaseDataHelper.GetLocalBaseDataNew();
            return swBaseData != null;
        }

        public void UpdateBasedataToCache()
        {
            if (swBaseData == null) return;
            writeBasedataModel.WriteSwBaseData(swBaseDataCfg, swBaseData);
        }

        /// <summary>
        /// 手动重新下载: 基础数据包与下载库的合约文件
        /// </summary>
        public void ReDownloadBaseData()
        {
            // The config is loaded on demand here, so this method can run before start-up has
            // loaded it. It returns quietly if loading fails.
            if (swBaseDataCfg == null && !LoadSwBaseDataCfg()) return;
            if (DownloadFromNet())
            {
                UpdateBasedataToCache();
            }
            // The local security reload runs whether or not the base data download succeeded.
            mApiDlHandler.InitSecurityByLocal();
        }

        public void StartMonitoring()
        {
            // The task was created but not started in the constructor. Starting it a second time
            // throws, because a Task can be started only once.
            baseDataDwnTask.Start();
        }

        /// <summary>
        /// 每 60 秒检查一次新版本, 有则下载并写入缓存
        /// </summary>
        private void Run()
        {
            while (!isStop)
            {
                if (tickUpLoop == 0 && NeedUpdate() && DownloadFromNet())
                {
                    TraceHelper.Default.Info("重新下载基础数据");
                    UpdateBasedataToCache();
                }
                if (++tickUpLoop >= 60)
                {
                    tickUpLoop = 0;
                }
                Thread.Sleep(1000);
            }
        }

        public void Dispose()
        {
            // The loop sees the flag only between one-second sleeps, and a download in progress
            // runs to completion first.
            isStop = true;
        }
    }
}
