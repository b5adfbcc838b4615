/*
 * Keeps local base data current. A background loop asks about once a minute whether a newer
 * archive is published, and it also forces a download at 09:25:30 local time. After a download it
 * reloads the base data and writes it, together with the config, to the cache. LoadSwBaseDataCfg
 * must succeed before NeedUpdate, DownloadFromNet or the loop run, because they all read
 * swBaseDataCfg. StartMonitoring starts the loop and Dispose stops it.
 */
using System;
using System.Threading.Tasks;
using System.Threading;
using Jallazo.Common.Utility;
using Jallazo.Common.MetaData;

namespace Jallazo.WorkingFlow.Models
{
    class BaseDataDownloader : IDisposable
    {
        
        private WriteSwBasedataModel writeBasedataModel;
        private Task baseDataDwnTask;
        private SwBaseDataCfg swBaseDataCfg;
        private BaseData swBaseData;
        /// <summary>
        /// Set by Dispose and read by Run; the loop ends at its next check, about a second later at
        /// most.
        /// </summary>
        private Boolean isStop = false;
        /// <summary>
        /// Counts loop passes from 0 to 59; the version check runs only at 0, so on the first pass
        /// and then every 60th, roughly once a minute.
        /// </summary>
        private int tickUpLoop = 0;

        public BaseDataDownloader()
        {
            writeBasedataModel = new WriteSwBasedataModel();
            // Created unstarted; StartMonitoring starts it, and Task.Start on a task already
            // started throws InvalidOperationException.
            baseDataDwnTask = new Task(new Action(Run));
        }

        public Boolean LoadSwBaseDataCfg()
        {
            swBaseDataCfg = SwBaseDataHelper.LoadSwBaseCfg();
            return swBaseDataCfg != null;
        }

        public Boolean NeedUpdate()
        {
            // True when no archive version is recorded (LastZipVersion 0 or less), or when a URL
            // is set and CheckVersion reports a newer one. A recorded version with an empty URL
            // gives false.
            Boolean ret = false;
            if (swBaseDataCfg.LastZipVersion > 0)
            {
                if (!String.IsNullOrEmpty(swBaseDataCfg.SwBaseDataUrl))
                {
                    if (SwBaseDataHelper.CheckVersion(swBaseDataCfg.SwBaseDataUrl,swBaseDataCfg.LastZipVersion))
                    {
                        ret = true;
                    }
                }
            }
            else
            {
                ret = true;
            }
            return ret;
        }
        public Boolean DownloadFromNet()
        {
            // Returns false when no download info comes back or the zip fails; otherwise it
            // returns whether the freshly downloaded base data loaded.
            SwDownloadUrlRsp rsp = SwBaseDataHelper.GetDownloadInfo(swBaseDataCfg.SwBaseDataUrl); 
            if (rsp == null) return false;

            // The new version is stored in the config before the download; a failed download
            // restores the previous values, and the config is only saved on success.
            var oldZipVersion = swBaseDataCfg.LastZipVersion;
            var oldZipUrl = swBaseDataCfg.LastZipUrl;
            var oldZipPath = swBaseDataCfg.LastZipPath;
            swBaseDataCfg.LastZipVersion = rsp.data.version;
            swBaseDataCfg.LastZipUrl = rsp.data.url;
            // The local path is keyed by the new version, and DownloadZip writes to the same name
            // plus ".zip".
            swBaseDataCfg.LastZipPath = string.Format("nativ/jallazo_basedata/{0}", swBaseDataCfg.LastZipVersion);

            if (DownloadZip())
            {
                LoadBaseData();
            }
            else
            {
                swBaseDataCfg.LastZipVersion = oldZipVersion;
                swBaseDataCfg.LastZipUrl = oldZipUrl;
                swBaseDataCfg.LastZipPath = oldZipPath;
                return false;
            }

            return swBaseData!=null;
        }

        private Boolean DownloadZip()
        {
            // Saving the config only here means a new version number is persisted only after its
            // archive is on disk.
            if (SwBaseDataHelper.DownloadZip(swBaseDataCfg.LastZipUrl, string.Format("nativ/jallazo_basedata/{0}.zip",swBaseDataCfg.LastZipVersion)))
            {
                SaveSwCfg();
                return true;
            }
            else return false;
        }

        private void SaveSwCfg()
        {
            SwBaseDataHelper.SaveSwBaseCfg(swBaseDataCfg);
        }

        public Boolean LoadBaseData()
        {
            swBaseData = SwBaseDataHelper.GetLocalBaseDataNew();
            return swBaseData!=null;
        }

        public void UpdateBasedataToCache()
        {
            // Reloads the data and saves the config first, so the cache receives both as they
            // stand after the reload.
            LoadBaseData();
            SaveSwCfg();
            writeBasedataModel.WriteSwBaseData(swBaseDataCfg, swBaseData);
        }

        public void StartMonitoring()
        {
            baseDataDwnTask.Start();
        }

        private void Run()
        {
            while (!isStop)
            {
                DateTime now = DateTime.Now;
                // The forced branch skips NeedUpdate and fires only when a one-second pass falls
                // within 09:25:30.
                if ((tickUpLoop == 0 && NeedUpdate()) || (now.Hour == 9 && now.Minute == 25 && now.Second == 30))
                {
                    if(DownloadFromNet())
                    {
                        TraceHelper.Default.Info("重新下载基础数据啦");
                        // DownloadFromNet has already loaded the data; UpdateBasedataToCache loads
                        // it once more and saves the config before the cache write.
                        LoadBaseData();
                        UpdateBasedataToCache();
                    }
                }
                if (++tickUpLoop >= 60)
                {
                    tickUpLoop = 0;
                }
                System.Threading.Thread.Sleep(1000);
            }
        }

        public void Dispose()
        {
            isStop = true;
        }
    }
}
