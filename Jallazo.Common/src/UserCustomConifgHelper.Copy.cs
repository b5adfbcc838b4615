/*
 * Keeps per-user, per-asset-type display settings in one in-memory list, read from a JSON file
 * when the shared instance is built and rewritten whole on each save. Callers fetch a config
 * through GetUserCustomConifg, change it, then hand it to SaveUserCustomConifg, which persists the
 * list and raises the update event.
 */
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.IO;

namespace Jallazo.Common
{

    // 用户自己自定义的配置；
    public sealed class UserCustomConifgHelper
    {
        public event EventHandler<UserCustomUpdatedEventArgs> OnUserCustomConfigUpdated;
        /// <summary>
        /// A successful load swaps in a new list, so configs fetched earlier are no longer part of
        /// what gets saved.
        /// </summary>
        List<UserCustomConifg> allUserCustomConfig = new List<UserCustomConifg>();

        UserCustomConifgHelper()
        {
            LoadUserCustomConifg();
        }

        public void LoadUserCustomConifg()
        {
            if (File.Exists("nativ\\userCustomConfig.json"))
            {
                var lst = JsonConfigHelper.ReadConfig<List<UserCustomConifg>>("nativ\\userCustomConfig.json");
                if (lst!=null)
                {
                    allUserCustomConfig = lst;
                }
            }
        }
       
        public UserCustomConifg GetUserCustomConifg(AppAssetType assetType,string userId)
        {
            var cfg = allUserCustomConfig.Find(x => x.AssetType == assetType && x.UserId == userId);
            // A missing pair gets a default entry added in memory only; it reaches disk at the
            // next save.
            if(cfg == null)
            {
                cfg = new UserCustomConifg();
                cfg.AssetType = assetType;
                cfg.UserId = userId;
                allUserCustomConfig.Add(cfg);
            }
            return cfg;
        }
        public void SaveUserCustomConifg(UserCustomConifg pUserConfig)
        {
            // A null UserId skips writing, but the event below still fires.
            if (pUserConfig.UserId != null)
            {
                JsonConfigHelper.WriteConfig<List<UserCustomConifg>>(allUserCustomConfig, "nativ\\userCustomConfig.json");
            }
            // Subscribers always receive a null sender.
            OnUserCustomConfigUpdated?.Invoke(null, new UserCustomUpdatedEventArgs { assetType = pUserConfig.AssetType, userConfig = pUserConfig });
        }

        public static readonly UserCustomConifgHelper Instance = new UserCustomConifgHelper();
    }

    // 账户资产类别，用户自定义配置；
    public class UserCustomConifg
    {
        public string UserId { get; set; }
        public AppAssetType AssetType { get; set; }
        public bool IsShowAssetDetail { get; set; } = true;
    }

    public class UserCustomUpdatedEventArgs:EventArgs
    {
        public AppAssetType assetType;
        public UserCustomConifg userConfig;
    }
}
