/*
 * Loads one shared configuration, preferring a copy fetched over HTTP as jxConfig.json from the
 * DownloadDll_ServerPath server, then a copy cached under the nativ folder, and otherwise leaving
 * Config null. Both sources go through ParseConfigText, which tries AESCoder.decrypt first and
 * accepts the text as it is only when it already begins like JSON. A remote copy that parses is
 * written to the cache exactly as it was received, so the cache holds whatever form the server
 * sent. JxDeepOrderConfig and JxEtfNoCrossMarketConfig are settings models, and the describe
 * helpers only build log text about query accounts.
 */
using Newtonsoft.Json;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Jallazo.Common.Utility
{
    public class JxDeepOrderConfig
    {
        public bool Enabled { get; set; }
        public List<string> MatchNodes { get; set; }
        /// <summary>
        /// AutoAssignExchangeNode, AutoSelectOnTransfer and OverwriteExisting start as true, so
        /// JSON that omits them leaves them on, while Enabled stays false unless the JSON sets it.
        /// </summary>
        public bool AutoAssignExchangeNode { get; set; } = true;
        public string DefaultNode { get; set; }
        public string SzNode { get; set; }
        public string ShNode { get; set; }
        public bool AutoSelectOnTransfer { get; set; } = true;
        public bool OverwriteExisting { get; set; } = true;
        public List<string> QryFundAccounts { get; set; }
    }

    public class JxEtfNoCrossMarketConfig
    {
        public bool Enabled { get; set; }
        public bool DefaultNo { get; set; } = true;
        public string ConfirmMessage { get; set; }
    }

    public class JxConfigManager
    {
        private static readonly object _lock = new object();
        private static JxConfigManager _instance;
        /// <summary>
        /// The outer null test skips the lock once the instance exists, and the inner test stops
        /// two threads that both saw null from each building an instance.
        /// </summary>
        public static JxConfigManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                            _instance = new JxConfigManager();
                    }
                }
                return _instance;
            }
        }

        public JxConfigData Config { get; private set; }
        /// <summary>
        /// Reflects only the last TryLoad call: a later load that fails sets Config back to null,
        /// which makes this false again.
        /// </summary>
        public bool IsLoaded { get { return Config != null; } }

        private JxConfigManager() { }

        public void TryLoad()
        {
            try
            {
                string raw = DownloadRemoteConfig();
                if (!string.IsNullOrEmpty(raw))
                {
                    var cfg = ParseConfigText(raw);
                    if (cfg != null)
                    {
                        Config = cfg;
                        // The raw download, not the parsed object, is cached, so a later cache
                        // read goes back through the same decrypt-or-plain parsing.
                        TrySaveLocalCache(raw);
                        TraceHelper.Default.Info("JxConfig 加载成功(远程), Version=" + cfg.Version
                            + "; " + DescribeDeepOrderQryAccounts(cfg));
                        return;
                    }
                }

                var local = TryLoadLocalCache();
                if (local != null)
                {
                    Config = local;
                    TraceHelper.Default.Info("JxConfig 使用本地缓存, Version=" + local.Version
                        + "; " + DescribeDeepOrderQryAccounts(local));
                    return;
                }

                // Reached when the download failed or did not parse and no readable cache exists;
                // any config from an earlier successful load is discarded here.
                Config = null;
                TraceHelper.Default.Info("JxConfig 未加载（远程与本地均不可用）");
            }
            catch (Exception ex)
            {
                // Parse or I/O exceptions are logged and leave Config null instead of reaching the
                // caller.
                Config = null;
                TraceHelper.Default.Error("JxConfig 加载异常: " + ex.Message);
            }
        }

        private string DownloadRemoteConfig()
        {
            try
            {
                if (AppConfig.Instance == null || string.IsNullOrEmpty(AppConfig.Instance.DownloadDll_ServerPath))
                    return null;

                string server = AppConfig.Instance.DownloadDll_ServerPath;
                // The separator is added only when missing, so a server path ending in dl or in
                // dl/ both yield dl/jxConfig.json.
                if (!server.EndsWith("/") && !server.EndsWith("\\"))
                    server += "/";

                string url = server + "jxConfig.json";
                string raw = ApiHttpRequest.HttpRequestUrl(url, 8000);
                // A whitespace-only response counts as no download, and trimming removes the
                // surrounding whitespace before decryption and the JSON check.
                return string.IsNullOrWhiteSpace(raw) ? null : raw.Trim();
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("JxConfig 下载失败: " + ex.Message);
                return null;
            }
        }

        // Deobfuscate-then-parse, with plain-JSON fallback.
        private JxConfigData ParseConfigText(string rawText)
        {
            if (string.IsNullOrWhiteSpace(rawText)) return null;

            // The text is treated as encrypted first; when decryption yields empty or non-JSON
            // text, the original is used only if it begins with { or [, and any other text rejects
            // the config.
            string text = AESCoder.decrypt(rawText);
            if (string.IsNullOrEmpty(text) || !LooksLikeJson(text))
            {
                if (LooksLikeJson(rawText)) text = rawText;
                else return null;
            }

            // TryLoad treats a null result here as unusable and moves on to the cache.
            return JsonHelper.DeserializeAppData<JxConfigData>(text);
        }

        private static bool LooksLikeJson(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return false;
            var t = text.TrimStart();
            // Only the first non-space character is checked, so malformed content that starts with
            // a brace is left for the deserializer to reject.
            return t.StartsWith("{") || t.StartsWith("[");
        }

        private void TrySaveLocalCache(string rawText)
        {
            try
            {
                // The path is relative, so it resolves against the process's current working
                // directory, not the executable's folder.
                const string path = "nativ\\jxConfig.json";
                string dir = Path.GetDirectoryName(path);
                if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
                // Overwrites any earlier cache; a failed write is only logged and does not undo
                // the Config already set.
                File.WriteAllText(path, rawText, Encoding.UTF8);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("JxConfig 本地缓存写入失败: " + ex.Message);
            }
        }

        private JxConfigData TryLoadLocalCache()
        {
            try
            {
                const string path = "nativ\\jxConfig.json";
                // A missing cache file is a normal null result and writes no error log.
                if (!File.Exists(path)) return null;
                var raw = File.ReadAllText(path, Encoding.UTF8);
                return ParseConfigText(raw);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("JxConfig 本地缓存读取失败: " + ex.Message);
                return null;
            }
        }

        private static string DescribeDeepOrderQryAccounts(JxConfigData data)
        {
            return DescribeOne("StockDeepOrder", data?.StockDeepOrder?.QryFundAccounts)
                + "; " + DescribeOne("CreditDeepOrder", data?.CreditDeepOrder?.QryFundAccounts);
        }

        private static string DescribeOne(string name, List<string> accounts)
        {
            // A null or empty list produces a note that the login account will be used for
            // queries, so the log shows which case applies.
            if (accounts == null || accounts.Count == 0)
                return name + ".QryFundAccounts=空(将用登录账号查询)";
            return name + ".QryFundAccounts=[" + string.Join(",", accounts) + "]";
        }
    }
}
