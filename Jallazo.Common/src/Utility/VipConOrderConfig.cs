/*
 * Keeps a dictionary of named services, each holding a server path, a server list and account
 * rows, downloaded as jxVipConOrder.json and cached locally, and it answers which services a login
 * account may use in a market. TryLoad follows a remote-then-cache order: a remote dictionary that
 * parses replaces Services and is re-serialized and encrypted into the cache, and a readable cache
 * is used when the download fails. Match checks each service's rows and returns at most one match
 * per service, while IsAllowed and MatchCurrent retry with a second account. Match reads Services
 * without locking, so it sees whichever dictionary TryLoad assigned last.
 */
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;

namespace Jallazo.Common.Utility
{
    #region Config model

    public class VipConOrderServiceConfig
    {
        public string ServerPath { get; set; }
        public List<string> Server { get; set; }
        // Each entry is "环境,账号,市场代码".
        public List<string> Accounts { get; set; }
    }

    // A fully-resolved (service -> account,market) match for the current login.
    public class VipConOrderServiceMatch
    {
        public string ServiceName { get; set; }
        public string ServerPath { get; set; }
        public List<string> Server { get; set; }
        public string Account { get; set; }
        public string Market { get; set; }
    }

    #endregion

    public class VipConOrderConfigManager
    {
        private static readonly object _lock = new object();
        private static VipConOrderConfigManager _instance;
        public static VipConOrderConfigManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lock)
                    {
                        if (_instance == null)
                            _instance = new VipConOrderConfigManager();
                    }
                }
                return _instance;
            }
        }

        /// <summary>
        /// The keys are the service names taken from the top-level JSON object; the value is null
        /// until a load succeeds and goes back to null when a later load fails.
        /// </summary>
        public Dictionary<string, VipConOrderServiceConfig> Services { get; private set; }
        public bool IsLoaded { get { return Services != null; } }

        private VipConOrderConfigManager() { }

        // True if the install is a test environment (Update_ServerPath contains "Test").
        public static bool IsTestEnvironment()
        {
            // The check ignores case, so a path containing "test" or "TEST" also counts, and a
            // null AppConfig.Instance or an empty path gives false.
            string serverPath = AppConfig.Instance?.Update_ServerPath;
            if (string.IsNullOrEmpty(serverPath)) return false;
            return serverPath.IndexOf("Test", StringComparison.OrdinalIgnoreCase) >= 0;
        }

        public void TryLoad()
        {
            try
            {
                string raw = DownloadRemoteConfig();
                if (!string.IsNullOrEmpty(raw))
                {
                    var data = ParseConfigText(raw);
                    if (data != null)
                    {
                        Services = data;
                        // The cache is rebuilt from the parsed dictionary rather than copied from
                        // the download, so it holds only what the model kept.
                        TrySaveLocalCache(data);
                        TraceHelper.Default.Info("VipConOrder 加载成功(远程), " + DescribeServices(data));
                        return;
                    }
                }

                var local = TryLoadLocalCache();
                if (local != null)
                {
                    Services = local;
                    TraceHelper.Default.Info("VipConOrder 使用本地缓存, " + DescribeServices(local));
                    return;
                }

                // Reached only when neither source produced a dictionary, and any earlier services
                // are discarded.
                Services = null;
                TraceHelper.Default.Info("VipConOrder 未加载（远程与本地均不可用）");
            }
            catch (Exception ex)
            {
                Services = null;
                TraceHelper.Default.Error("VipConOrder 加载异常: " + ex.Message);
            }
        }

        // Services whose accounts contain (environment=="T") && (account==loginAccount) && (market==marketCode).
        public List<VipConOrderServiceMatch> Match(string account, string marketCode)
        {
            var result = new List<VipConOrderServiceMatch>();
            // Missing config or blank inputs give an empty list, never null, so callers can always
            // test Count.
            if (Services == null || Services.Count == 0) return result;
            if (string.IsNullOrWhiteSpace(account) || string.IsNullOrWhiteSpace(marketCode)) return result;

            // The inputs are trimmed once and TryParseAccount trims the row fields, so " 123 "
            // matches the row "T, 123 ,1".
            string acc = account.Trim();
            string mar = marketCode.Trim();

            foreach (var kv in Services)
            {
                var svc = kv.Value;
                if (svc?.Accounts == null) continue;

                foreach (var entry in svc.Accounts)
                {
                    // each entry is "环境,账号,市场代码"
                    if (!TryParseAccount(entry, out var env, out var a, out var m))
                        continue;

                    // Only rows whose environment field is T, in either case, can match, and every
                    // other row is skipped whatever its account.
                    if (!string.Equals(env, "T", StringComparison.OrdinalIgnoreCase)) continue; // test-only rows
                    if (!string.Equals(a, acc, StringComparison.OrdinalIgnoreCase)) continue;
                    // The account comparison ignores case but the market comparison is exact; for
                    // example, the row "t,ABC,2" matches Match("abc","2") but would not match a
                    // market code of "2A".
                    if (!string.Equals(m, mar, StringComparison.Ordinal)) continue;

                    // Server is copied into a new list (empty when the config has none), so a
                    // caller changing it cannot alter Services.
                    result.Add(new VipConOrderServiceMatch
                    {
                        ServiceName = kv.Key,
                        ServerPath = svc.ServerPath,
                        Server = svc.Server == null ? new List<string>() : new List<string>(svc.Server),
                        Account = a,
                        Market = m
                    });
                    // Stopping at the first matching row means a service that lists the same
                    // account twice still yields only one entry.
                    break; // one match per service is enough
                }
            }

            return result;
        }

        // True if this login account (primary, falling back to the other one) may place orders in the given market.
        public bool IsAllowed(string marketCode, string account, string alternateAccount)
        {
            // The alternate account is tried only when it is non-blank and differs from the
            // primary after trimming and ignoring case, which avoids repeating an identical scan.
            if (Match(account, marketCode).Count > 0) return true;
            if (string.IsNullOrWhiteSpace(alternateAccount)) return false;
            if (string.Equals(account?.Trim(), alternateAccount.Trim(), StringComparison.OrdinalIgnoreCase)) return false;
            return Match(alternateAccount, marketCode).Count > 0;
        }

        // Convenience: match against the currently logged-in identity for the account's login mode,
        // falling back to the currently logged-in other identity. No match -> empty list.
        public List<VipConOrderServiceMatch> MatchCurrent(string marketCode)
        {
            string acc, alt;
            // Market code "2" selects the credit login identities, and every other code, null
            // included, selects the stock ones; for example, MatchCurrent("1") tries
            // LoginedStockUserIdAll, then LoginedStockAccountId.
            if (marketCode == "2")
            {
                acc = Global.LoginedCreditUserIdAll;
                alt = Global.LoginedCreditAccountId;
            }
            else
            {
                acc = Global.LoginedStockUserIdAll;
                alt = Global.LoginedStockAccountId;
            }

            var result = Match(acc, marketCode);
            if (result.Count > 0) return result;

            if (string.IsNullOrWhiteSpace(alt)) return result;
            // Follows the same rule as IsAllowed: when the fallback equals the primary, the empty
            // first result is returned without a second scan.
            if (string.Equals(acc?.Trim(), alt.Trim(), StringComparison.OrdinalIgnoreCase)) return result;
            return Match(alt, marketCode);
        }

        // "环境,账号,市场代码" -> 环境, 账号, 市场代码
        private static bool TryParseAccount(string line, out string env, out string account, out string market)
        {
            env = null; account = null; market = null;
            if (string.IsNullOrWhiteSpace(line)) return false;
            var arr = line.Split(',');
            // A row must have exactly three comma fields, so "T,123" and "T,1,2,3" are rejected,
            // and so is any row with a field that is blank after trimming.
            if (arr.Length != 3) return false;
            env = arr[0].Trim();
            account = arr[1].Trim();
            market = arr[2].Trim();
            return env.Length > 0 && account.Length > 0 && market.Length > 0;
        }

        private string DownloadRemoteConfig()
        {
            try
            {
                if (AppConfig.Instance == null || string.IsNullOrEmpty(AppConfig.Instance.DownloadDll_ServerPath))
                    return null;

                string server = AppConfig.Instance.DownloadDll_ServerPath;
                if (!server.EndsWith("/") && !server.EndsWith("\\"))
                    server += "/";

                // Uses the same server path and separator handling as the other downloaders, with
                // its own file name.
                string url = server + "jxVipConOrder.json";
                string raw = ApiHttpRequest.HttpRequestUrl(url, 8000);
                return string.IsNullOrWhiteSpace(raw) ? null : raw.Trim();
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("VipConOrder 下载失败: " + ex.Message);
                return null;
            }
        }

        // Obfuscated payload (AES) -> json, with plain-JSON fallback if remote isn't obfuscated yet.
        private static Dictionary<string, VipConOrderServiceConfig> ParseConfigText(string rawText)
        {
            if (string.IsNullOrWhiteSpace(rawText)) return null;

            // The text is treated as encrypted first, and the raw text is used instead only when
            // decryption yields nothing JSON-like but the raw text starts with { or [.
            string jsonText = AESCoder.decrypt(rawText);
            if (string.IsNullOrEmpty(jsonText) || !LooksLikeJson(jsonText))
            {
                if (LooksLikeJson(rawText)) jsonText = rawText;
                else return null;
            }

            var obj = JsonHelper.DeserializeAppData<Dictionary<string, VipConOrderServiceConfig>>(jsonText);
            // A null deserialization result is returned as null, which makes TryLoad fall back to
            // the cache.
            if (obj == null) return null;

            return obj;
        }

        private static bool LooksLikeJson(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return false;
            var t = text.TrimStart();
            return t.StartsWith("{") || t.StartsWith("[");
        }

        // Local cache only persists the obfuscated payload.
        private static void TrySaveLocalCache(Dictionary<string, VipConOrderServiceConfig> data)
        {
            try
            {
                string jsonText = JsonHelper.SerializeAppData(data);
                if (string.IsNullOrEmpty(jsonText)) return;

                string encrypted = AESCoder.encrypt(jsonText);
                if (string.IsNullOrEmpty(encrypted) || LooksLikeJson(encrypted)) return; // never overwrite cache with plaintext

                // The path is relative, so it resolves against the current working directory, and
                // the folder is created on first write.
                const string path = "nativ\\jxVipConOrder.json";
                string dir = System.IO.Path.GetDirectoryName(path);
                if (!string.IsNullOrEmpty(dir) && !System.IO.Directory.Exists(dir))
                    System.IO.Directory.CreateDirectory(dir);
                System.IO.File.WriteAllText(path, encrypted, System.Text.Encoding.UTF8);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("VipConOrder 本地缓存写入失败: " + ex.Message);
            }
        }

        private static Dictionary<string, VipConOrderServiceConfig> TryLoadLocalCache()
        {
            try
            {
                const string path = "nativ\\jxVipConOrder.json";
                if (!System.IO.File.Exists(path)) return null;
                var raw = System.IO.File.ReadAllText(path, System.Text.Encoding.UTF8);
                // The cache goes through the same decrypt-or-plain parsing, so a plain JSON file
                // placed there is accepted too.
                return ParseConfigText(raw);
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Error("VipConOrder 本地缓存读取失败: " + ex.Message);
                return null;
            }
        }

        private static string DescribeServices(Dictionary<string, VipConOrderServiceConfig> data)
        {
            // Only the service names are logged, not the account rows.
            if (data == null || data.Count == 0) return "Services=空";
            return "Services=[" + string.Join(",", data.Keys) + "]";
        }
    }
}
