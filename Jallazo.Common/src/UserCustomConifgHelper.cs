/*
 * Keeps per-user, per-asset-type display settings (whether asset details are shown) in one
 * process-wide instance that loads a JSON file when it is constructed. GetUserCustomConifg returns
 * the stored entry for a user and asset type, or creates and registers a default one. Callers
 * change the returned object and then call SaveUserCustomConifg, which writes the whole shared
 * list back and raises the update event. Entries created by a lookup are persisted only when a
 * later save runs.
 */
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;

using System.IO;


namespace Jallazo.Common
{
    //帐户页面设置：持仓资产详情显示/隐藏
    //保存相关的读取，存储全局静态对象
    public sealed class UserCustomConifgHelper
    {
        /// <summary>
        /// Shared list of every loaded or created entry, matched by the pair of asset type and user
        /// id; it is never null because load replaces it only with a non-null list.
        /// </summary>
        private List<UserCustomConifg> allUserCustomConfig = new List<UserCustomConifg>();
        public event EventHandler<UserCustomUpdatedEventArgs> OnUserCustomConfigUpdated;

        /// <summary>
        /// The constructor is private, so the static Instance is the only object and the file is
        /// read once, when the class is first used.
        /// </summary>
        UserCustomConifgHelper()
        {
            LoadUserCustomConifg();
        }
        public void LoadUserCustomConifg()
        {
            // With no file the list stays empty and every lookup creates defaults; the relative
            // path resolves against the process's current directory.
            if (!File.Exists(Path.GetFullPath(@"nativ\userCustomConfig.json")))
            {
                return;
            }
            var list = JsonConfigHelper.ReadConfig<List<UserCustomConifg>>(@"nativ\userCustomConfig.json");
            // A null read keeps the current list, so Find and Add below never operate on null.
            if (list != null)
            {
                this.allUserCustomConfig = list;
            }
        }

        public UserCustomConifg GetUserCustomConifg(AppAssetType assetType, string userId)
        {

            // Find returns the first match, so any duplicate entry for the same pair in the file
            // is never returned.
            UserCustomConifg config = allUserCustomConfig.Find(x => x.AssetType == assetType && x.UserId == userId);
            if (config == null)
            {
                // A new entry starts with IsShowAssetDetail true and joins the shared list at
                // once, so saving any other entry also writes it.
                config = new UserCustomConifg();
                config.AssetType = assetType;
                config.UserId = userId;
                allUserCustomConfig.Add(config);
            }
            return config;
        }
        public void SaveUserCustomConifg(UserCustomConifg pUserConfig)
        {
            // The whole list is written, not just this entry; an entry with a null user id skips
            // the write, yet the event below still fires.
            if (pUserConfig.UserId != null)
            {
                JsonConfigHelper.WriteConfig(allUserCustomConfig, @"nativ\userCustomConfig.json");
            }
            if (OnUserCustomConfigUpdated != null)
            {
                // Handlers receive a null sender and the same config object the caller changed.
                OnUserCustomConfigUpdated(null, new UserCustomUpdatedEventArgs() { assetType = pUserConfig.AssetType, userConfig = pUserConfig });
            }
        }
        public static readonly UserCustomConifgHelper Instance = new UserCustomConifgHelper();

    }

    public class UserCustomConifg
    {
        public string UserId { get; set; }
        public AppAssetType AssetType { get; set; }
        /// <summary>
        /// 是否显示持仓资产详情
        /// </summary>
        public bool IsShowAssetDetail { get; set; } = true;
    }
    public class UserCustomUpdatedEventArgs : EventArgs
    {
        public AppAssetType assetType;
        public UserCustomConifg userConfig;
    }
}
