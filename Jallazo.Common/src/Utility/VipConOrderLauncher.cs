/*
 * Makes sure that StVIPDll.dll and libzmq.dll exist and are non-empty in the application base
 * directory. libzmq.dll is copied from a bundled folder when it is there and otherwise downloaded,
 * like the VIP dll, from the DownloadDll_ServerPath server. EnsureFiles handles libzmq first and
 * then the VIP dll, and it turns any exception into a returned message, so a null result means
 * both files are in place. Each download goes to a ".download" temporary file, which is copied
 * over the target only when it is non-empty and is then removed.
 */
using System;
using System.IO;
using Jallazo.Common.MetaData;

namespace Jallazo.Common.Utility
{
    // Ensures StVIPDll.dll and libzmq.dll are present in the application directory.
    public static class VipConOrderLauncher
    {
        public const string DllFileName = "StVIPDll.dll";
        public const string ZmqFileName = "libzmq.dll";

        // Make sure both files exist locally; download missing ones. Returns null on success,
        // or an error message on failure.
        public static string EnsureFiles()
        {
            try
            {
                // A libzmq failure throws before the VIP dll is checked, so the message returned
                // names the first file that could not be provided.
                EnsureLibzmq();
                EnsureVipDll();
                return null;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        // libzmq.dll ships with the app under cef\toraapis\stserver\libzmq.dll.
        private static void EnsureLibzmq()
        {
            string dest = LocalPath(ZmqFileName);
            // A zero-length file counts as missing, so an empty leftover at the target is replaced
            // instead of accepted.
            if (File.Exists(dest) && new FileInfo(dest).Length > 0) return;

            string bundled = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                @"cef\toraapis\stserver\libzmq.dll");
            if (File.Exists(bundled))
            {
                // Overwriting is enabled so that an existing empty target file is replaced by the
                // bundled copy.
                File.Copy(bundled, dest, true);
                return;
            }

            DownloadTo(ZmqFileName, dest);
        }

        private static void EnsureVipDll()
        {
            string dest = LocalPath(DllFileName);
            if (File.Exists(dest) && new FileInfo(dest).Length > 0) return;
            DownloadTo(DllFileName, dest);
        }

        // Download the file from the server into the application directory.
        private static void DownloadTo(string fileName, string path)
        {
            string url = RemoteUrl(fileName);
            if (string.IsNullOrEmpty(url))
                throw new FileNotFoundException("未找到 " + fileName + "，且未配置文件服务器。", path);

            // Downloading beside the target, under a separate name, keeps an incomplete file from
            // ever sitting at the real path.
            string tmp = path + ".download";
            bool ok = ApiHttpRequest.HttpDownload(url, tmp);
            // A false return from HttpDownload, a missing temp file or an empty one all count as
            // failure, and the temp file is deleted before the exception is thrown.
            if (!ok || !File.Exists(tmp) || new FileInfo(tmp).Length == 0)
            {
                TryDelete(tmp);
                throw new FileNotFoundException("下载 " + fileName + " 失败。", url);
            }

            // The target is overwritten from the verified temp file, which is then removed.
            File.Copy(tmp, path, true);
            TryDelete(tmp);
        }

        private static string LocalPath(string fileName)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, fileName);
        }

        private static string RemoteUrl(string fileName)
        {
            if (AppConfig.Instance == null || string.IsNullOrEmpty(AppConfig.Instance.DownloadDll_ServerPath))
                return null;
            string server = AppConfig.Instance.DownloadDll_ServerPath;
            if (!server.EndsWith("/") && !server.EndsWith("\\"))
                server += "/";
            return server + fileName;
        }

        private static void TryDelete(string path)
        {
            // Deletion errors are ignored, so cleanup never replaces the exception that is already
            // being thrown.
            try { if (File.Exists(path)) File.Delete(path); } catch { }
        }
    }
}
