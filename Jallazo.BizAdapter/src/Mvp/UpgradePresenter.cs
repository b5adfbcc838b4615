/*
 * Checks a remote update server for newer versions of the application and of the updater program,
 * and downloads the metadata and executables involved. Every check first fetches a JSON file from
 * the base URL read in the constructor, saves it to a local path, reads it back and deserializes
 * it into UpdateVersionData. The result is then compared with either the local Update.exe file
 * version or Global.CurrentVersion. The parsed data is kept in fields that later calls read, so
 * IsNeedUpdate only gives a real answer after LoadDownLoadExplanFile has filled updatData.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using Jallazo.Common.Utility;

namespace Jallazo.BizAdapter.Mvp
{
    /// <summary>
    /// 升级功能Mvp
    /// </summary>
    public class UpgradePresenter
    {
        /// <summary>
        /// Base server path; file names are appended to it directly, so it needs its trailing
        /// separator.
        /// </summary>
        private string DownLoadUrl;
        private string CurrentVersion;

        /// <summary>
        /// Filled by LoadDownLoadExplanFile and read by IsNeedUpdate; it is null before a
        /// successful load or after a failed parse.
        /// </summary>
        private UpdateVersionData updatData;
        /// <summary>
        /// Shared by ForceUpgrade and DoNeedUpdateexe; each call overwrites whatever the other
        /// stored.
        /// </summary>
        private UpdateVersionData forceupdatData;

        public static bool IsNeedCheck;

        public UpgradePresenter()
        {
            LoadUpdaterServer();
        }

        public bool Update(out string eroMg, bool isCoerce = false)
        {
            return LoadDownLoadExplanFile(out eroMg, isCoerce);
        }

        /// <summary>
        /// 判断本地是否需要更新exe文件
        /// </summary>
        /// <returns></returns>
        public bool DoNeedUpdateexe()
        {
            // Without a local updater there is no version to compare with, so the answer is false
            // rather than true.
            var url = Environment.CurrentDirectory + @"\UP\Update.exe";
            var ver = File.Exists(url) ? FileVersionInfo.GetVersionInfo(url) : null;
            if (ver == null) return false;
            var me = Environment.CurrentDirectory + @"\UP\updateServer.json";
            var metaurl = DownLoadUrl + "updateServer.json";
            // updateServer.json must download successfully before the updater version is checked
            // at all, even though it is not read here.
            if (!HttpDownload(metaurl, me)) return false;

            //下载exe配置文件信息
            var metaurl2 = DownLoadUrl + @"exeupdate.json";
            if (HttpDownload(metaurl2, @"nativ/exeupdate.json"))
            {
                var text = ReadFile(@"nativ/exeupdate.json");
                if (string.IsNullOrEmpty(text)) return false;
                try
                {
                    // A failed parse yields null, so reading verson throws and the catch below
                    // returns false.
                    forceupdatData = DeserializeAppData<UpdateVersionData>(text);
                    // This is a plain string comparison, so any difference, older or newer, counts
                    // as needing an update.
                    if (forceupdatData.verson == ver.ProductVersion) return false;
                    return true;
                }
                catch (Exception ex)
                {
                    TraceHelper.Default.Info("下载升级文件出错exeupdate:" + ex.ToString());
                    return false;
                }
            }
            return false;
        }

        //下载最新的exe文件
        public bool DownLoadUpdateExe()
        {
            var url = DownLoadUrl + "Update.exe";

            var path2 = System.Environment.CurrentDirectory + @"\UP\upback\Update.exe";
            var path3 = System.Environment.CurrentDirectory + "/UP/upback";
            try
            {
                var a = HttpDownload(url, path2, path3);
                if (a)
                {
                    var path = System.Environment.CurrentDirectory + @"\UP\upback\Update.exe";
                    var path1 = System.Environment.CurrentDirectory + @"\UP\Update.exe";
                    // The staged file stays in upback after the copy.
                    return MoveAndCopy(path, path1);
                }
            }
            catch (Exception ex)
            {
                TraceHelper.Default.Info("下载升级文件出错update.exe:" + ex.ToString());
            }

            return false;
        }

        private bool MoveAndCopy(string path, string path2)
        {
            var fi = new FileInfo(path);
            var fi2 = new FileInfo(path2);
            try
            {
                // CopyTo does not overwrite here, so the old target must be deleted first.
                if (File.Exists(path2))
                    fi2.Delete();
                fi.CopyTo(path2);
                return true;
            }
            catch (IOException ex)
            {
                TraceHelper.Default.Info("更新升级文件出错exeupdate:" + ex.ToString());
            }
            return false;
        }

        /// <summary>
        /// 判断是否要强制升级及完整包更新
        /// </summary>
        /// <returns></returns>
        public bool ForceUpgrade()
        {
            var url = DownLoadUrl + @"forceupdate.json";
            string[] strVer, strServerVer;
            // Cleared first so a failed download leaves no stale data for the null check below.
            forceupdatData = null;
            if (HttpDownload(url, @"nativ/forceupdate.json"))
            {
                var text = ReadFile(@"nativ/forceupdate.json");
                if (string.IsNullOrEmpty(text)) return false;
                try
                {
                    forceupdatData = DeserializeAppData<UpdateVersionData>(text);
                }
                catch (Exception)
                {
                    forceupdatData = null;
                    return false;
                }
            }
            if (forceupdatData == null) return false;

            //有新数据进行比较
            CurrentVersion = Global.CurrentVersion;
            if (CurrentVersion == null) return false;
            strVer = CurrentVersion.Split('.');
            strServerVer = forceupdatData.verson.Split('.');
            if (CurrentVersion == forceupdatData.verson) return false;

            if (strVer.Length == 4 && strServerVer.Length == 4)
            {
                int curVer = 0, sVer = 0;
                for (var i = 0; i < 4; i++)
                {
                    curVer = GetIntVersion(strVer[i]);
                    sVer = GetIntVersion(strServerVer[i]);
                    if (curVer == -1 || sVer == -1)
                        return false;
                    if (curVer > sVer)
                        return false;
                    if (curVer < sVer)
                        break;
                }
            }

            string initErrMg;
            // Refreshes updatData as a side effect; its result and message are ignored because the
            // forced-upgrade decision is already made.
            LoadDownLoadExplanFile(out initErrMg);
            return true;
        }

        private int GetIntVersion(string version)
        {
            int result;
            // -1 marks a non-numeric part; callers treat it as "cannot compare".
            if (int.TryParse(version, out result)) return result;
            return -1;
        }

        /// <summary>
        /// All three failure paths give the same message, so callers cannot tell a download failure
        /// from an unreadable or empty file.
        /// </summary>
        public bool LoadDownLoadExplanFile(out string eroMg, bool isCoerce = false)
        {
            eroMg = "";
            var url = DownLoadUrl + @"update.json";
            if (HttpDownload(url, @"nativ/update.json"))
            {
                var text = ReadFile(@"nativ/update.json");
                if (string.IsNullOrEmpty(text))
                {
                    eroMg = "无法下载更新文件";
                    return false;
                }
                try
                {
                    updatData = DeserializeAppData<UpdateVersionData>(text);
                }
                catch (Exception)
                {
                    eroMg = "无法下载更新文件";
                    updatData = null;
                    return false;
                }
                return IsNeedUpdate(isCoerce);
            }
            else
            {
                eroMg = "无法下载更新文件";
                return false;
            }
        }

        /// <summary>
        /// Starts the updater and returns at once without waiting for it.
        /// </summary>
        public void UpdateExe()
        {
            Process p = null;
            p = new Process();
            p.StartInfo.FileName = Environment.CurrentDirectory + @"\UP\Update.exe";
            p.Start();
        }

        public void LoadUpdaterServer()
        {
            DownLoadUrl = AppConfig.Instance.Update_ServerPath;
        }

        /// <summary>
        /// 获取当前版本
        /// </summary>
        private void GetVersion()
        {
            CurrentVersion = Global.CurrentVersion;
        }

        public bool IsNeedUpdate(bool isCoerce = false)
        {
            // The version is re-read on every call, so a change to Global.CurrentVersion is picked
            // up.
            GetVersion();
            //分类时可能为空
            if (updatData == null || CurrentVersion == null) return false;
            if (updatData.verson == CurrentVersion)
                return false;
            // In coerce mode only releases whose updateInfo contains "Coerce" count. For example,
            // with isCoerce true, a new version whose updateInfo lacks that word returns false.
            // Without coerce mode, any version that differs returns true.
            if (isCoerce && updatData.updateInfo.Contains("Coerce"))
                return true;
            if (isCoerce && !updatData.updateInfo.Contains("Coerce"))
                return false;

            return true;
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="jsonText"></param>
        /// <returns></returns>
        public T DeserializeAppData<T>(string jsonText) where T : class
        {
            // Returns null on empty text or on any parse error; callers treat null as "no data"
            // instead of catching.
            if (string.IsNullOrEmpty(jsonText)) return null;
            try
            {
                return JsonHelper.DeserializeAppData<T>(jsonText);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns null on any read failure, such as a missing file; callers reject null the same
        /// way as empty text.
        /// </summary>
        private string ReadFile(string file)
        {
            try
            {
                var softData = File.OpenText(file);
                var wDesrialize = softData.ReadToEnd();
                softData.Close();
                return wDesrialize;
            }
            catch (Exception)
            {
            }
            return null;
        }

        public bool HttpDownload(string url, string localfile, string directoryName = null)
        {
            bool flag = false;
            long startPos = 0;
            // Any previous copy is removed first, so a failed download cannot leave old content
            // that looks current.
            if (File.Exists(localfile))
            {
                File.Delete(localfile);
            }

            if (!string.IsNullOrEmpty(directoryName))
            {
                if (!Directory.Exists(directoryName))
                {
                    Directory.CreateDirectory(directoryName);
                }
            }

            // The local file is opened outside the try, so an error creating it is not caught here
            // and reaches the caller.
            var fs = new FileStream(localfile, FileMode.Create);
            startPos = 0;
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                if (startPos > 0)
                    request.AddRange((int)startPos);
                WebResponse response = request.GetResponse();
                long totalLength = response.ContentLength;
                Stream ns = response.GetResponseStream();
                long totalDownloadedByte = 0;
                var by = new byte[1024];
                // Copies the response in 1 KB chunks until Read returns 0.
                int osize = ns.Read(by, 0, by.Length);
                while (osize > 0)
                {
                    totalDownloadedByte = osize + totalDownloadedByte;
                    fs.Write(by, 0, osize);
                    osize = ns.Read(by, 0, by.Length);
                    float current = (float)totalDownloadedByte / (float)totalLength * 100;
                }

                fs.Close();
                ns.Close();

                flag = true;
            }
            catch (Exception ex)
            {
                // On failure the partly written local file is closed but kept; the false result is
                // the only failure signal.
                fs.Close();
                flag = false;
                TraceHelper.Default.Error("下载" + url + "失败：" + ex.Message);
            }


            return flag;
        }
    }
}
