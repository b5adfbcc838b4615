/*
 * Runs a one-off background cleanup that deletes dated files more than seven days older than the
 * trading date from three folders under the working directory. It waits until the market clock
 * shows the midday break or the afternoon close. The constructor starts the thread, and the thread
 * polls market data once a minute. It builds the deletion list once from file names through
 * GetDeleteFileNameList and GetLogDate and keeps it in DeleteFiles. DeleteAllFiles then removes
 * those files and the folders unpacked from listed zips, and the thread ends after that single
 * pass or when nothing qualifies.
 */
using Jallazo.Cache.Mvp;
using Jallazo.Common;
using Jallazo.Common.MetaData;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;

namespace Jallazo.BizAdapter
{
    /// <summary>
    /// 启动清除日志功能
    /// </summary>
    public class LogCleanPresenter
    {
        /// <summary>
        /// 写死月 的休市时间
        /// </summary>
        public DateTime FreeTime1 = DateTime.Parse("11:30:00");

        /// <summary>
        /// FreeTime2 closes the midday window that opens after FreeTime1; all three FreeTime fields
        /// carry the date on which the instance was created, because DateTime.Parse fills in the
        /// current date for a time-only string.
        /// </summary>
        public DateTime FreeTime2 = DateTime.Parse("12:50:00");

        /// <summary>
        /// The day counts as closed only strictly after FreeTime3, so an update time of 15:00:00
        /// keeps waiting and 15:00:01 triggers deletion.
        /// </summary>
        public DateTime FreeTime3 = DateTime.Parse("15:00:00");

        /// <summary>
        /// 需要删除的文件名列表
        /// </summary>
        public List<string> DeleteFiles = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public LogCleanPresenter()
        {
            // A background thread never keeps the process alive on exit; the constructor returns
            // at once and all cleanup runs on this thread.
            Thread thread = new Thread(new ThreadStart(CleanLogThread));
            thread.IsBackground = true;
            thread.Start();
        }

        private void CleanLogThread()
        {
            // The update time in this instrument's market data is used as the exchange clock; the
            // loop fetches it again on each pass.
            var inst = "000001.SSE";
            AppMarketData model = new MarketUpdateModel().GetMarketByInst(inst, false, true);

            //线程常驻
            while (true)
            {
                //获得休市状态
                model = new MarketUpdateModel().GetMarketByInst(inst, false, true);
                // Nothing happens until a trading date is known and market data is available,
                // since GetDeleteFileNameList parses Global.TradingDate as yyyyMMdd to get the
                // cutoff and ParseExact throws on any other form.
                if (!string.IsNullOrEmpty(Global.TradingDate) && model != null)
                {
                    //如果需要删除的日志列表为空，就从本地读取一次
                    if (DeleteFiles == null)
                    {
                        // The list is built only once per thread; an empty result ends the thread,
                        // so files that pass the cutoff later are only picked up by a new
                        // instance.
                        var deleteList = GetDeleteFileNameList();
                        if (deleteList != null && deleteList.Count > 0)
                            DeleteFiles = deleteList;
                        else
                            return;//如果没有 就跳出线程
                    }
                    // UpdateTime is cut at the first dot, so "11:45:03.500" becomes "11:45:03",
                    // which ParseExact reads as that time on today's date. It falls between 11:30
                    // and 12:50, so deletion runs.
                    var time = model.UpdateTime.Split('.')[0];
                    var provider = new CultureInfo("zh-CN", true);
                    var timeFormat = DateTime.ParseExact(time, "HH:mm:ss", provider);
                    //午间休市或下午三点收市后 就清除
                    if ((timeFormat > this.FreeTime1 && timeFormat < this.FreeTime2) || timeFormat > this.FreeTime3)
                    {
                        // One deletion pass, then returning ends the thread.
                        DeleteAllFiles();
                        return;
                    }
                }
                // Outside the deletion windows, or while data is missing, the thread checks again
                // every 60 seconds.
                Thread.Sleep(60000);
            }                                                              
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        private void DeleteAllFiles()
        {
            if (DeleteFiles != null)
            {
                foreach (var item in DeleteFiles)
                {
                    // Each file is deleted on its own, so an IOException on one, such as a file in
                    // use, still lets the rest be tried.
                    try { if (File.Exists(item)) File.Delete(item); } catch (IOException) { }
                }
                // Listed names containing "zip" are treated as archives whose unpacked folder sits
                // beside them under the same name without the extension; those folders are removed
                // after the files themselves.
                var zipFileslist = DeleteFiles.FindAll(x => x.Contains("zip"));
                if (zipFileslist != null)
                {
                    foreach (var zipPath in zipFileslist)
                    {
                        //对过去的zip文件 执行文件删除操作
                        DelectDir(zipPath);
                    }
                }
            }
        }


        /// <summary>
        /// 专门用来删除zip对应解压出来的文件
        /// </summary>
        private void DelectDir(string srcPath)
        {
            try
            {
                if (srcPath.Contains(".zip"))
                {
                    // Drops the last four characters, so "...\20180503.json.zip" becomes the
                    // folder path "...\20180503.json".
                    srcPath = srcPath.Substring(0, srcPath.Length - 4);
                }

                // A folder that does not exist, such as an archive that was never unpacked, is
                // skipped silently.
                if (!Directory.Exists(srcPath)) return;
                DirectoryInfo dir = new DirectoryInfo(srcPath);
                FileSystemInfo[] fileinfo = dir.GetFileSystemInfos();

                foreach (FileSystemInfo fsys in fileinfo)
                {
                    // Subfolders are deleted recursively and files one by one, so the folder is
                    // already empty when the non-recursive Directory.Delete below runs.
                    if (fsys is DirectoryInfo)
                    {
                        DirectoryInfo d = new DirectoryInfo(fsys.FullName);
                        d.Delete(true);
                    }
                    else//文件
                        File.Delete(fsys.FullName);
                }

                Directory.Delete(srcPath);
            }
            catch (Exception)
            {
                throw;
            }
        }

    

        /// <summary>
        /// 获取需要删除的文件名列表
        /// </summary>
        /// <returns></returns>
        private List<string> GetDeleteFileNameList()
        {
            // Collects full paths, in folder order, from log, RemoteData and
            // nativ\jallazo_basedata whose name carries a date before the cutoff; only files
            // directly inside each folder are examined.
            List<string> deleteFilesName = new List<string>();
            //获取日志文件夹目录
            var logPath = Environment.CurrentDirectory + @"\log";
            // The cutoff is seven days before the trading date and is compared strictly: with
            // TradingDate "20180520" it is 2018-05-13, so a file dated 20180512 is listed and one
            // dated 20180513 is kept.
            var provider = new CultureInfo("zh-CN", true);
            //获取比当前时间少7天的时间
            var sevenDayAgo = DateTime.ParseExact(Global.TradingDate, "yyyyMMdd", provider).AddDays(-7);

            //log文件夹 7+-> 删除
            if (Directory.Exists(logPath))
            {
                string[] files = Directory.GetFiles(logPath);
                if (files != null)
                {
                    foreach (var item in files)
                    {
                        // Splitting on backslash leaves the bare file name as the last element.
                        var pathArray = item.Split('\\');
                        //获取日志文件的结尾部分 
                        //示例:jallazo_log_ACCOUNT_010079_20180516_082917.txt
                        string temp = pathArray[pathArray.Length - 1];
                        // A name segment that is an exact date is preferred. Otherwise GetLogDate
                        // concatenates every digit and colon in the name, so digits outside the
                        // date also end up in the result.
                        var logDate = temp.Split('_', '.').FirstOrDefault(s => s.Length == 8 &&
                                          DateTime.TryParseExact(s, "yyyyMMdd", CultureInfo.InvariantCulture,
                                              DateTimeStyles.None, out _)) ?? GetLogDate(temp);
                        // If the digits cannot be parsed as yyyyMMdd, date stays
                        // DateTime.MinValue, which is before any cutoff, so the file is listed.
                        // For example, "abc123.txt" gives "123" and is listed.
                        if (!string.IsNullOrEmpty(logDate))
                        {
                            // Only the first eight characters are parsed when a longer digit run
                            // came back, e.g. "20180516082917" becomes "20180516".
                            if (logDate.Length > 8) logDate = logDate.Substring(0, 8);
                            DateTime.TryParseExact(logDate, "yyyyMMdd",
                                              System.Globalization.CultureInfo.InvariantCulture,
                                              System.Globalization.DateTimeStyles.None,
                                              out DateTime date);
                            if (date < sevenDayAgo)
                            {
                                deleteFilesName.Add(item);
                            }
                        }
                    }/*for*/
                }
            }

            var remoteDataPath = Environment.CurrentDirectory + @"\RemoteData";
            if (Directory.Exists(remoteDataPath))
            {
                string[] files = Directory.GetFiles(remoteDataPath);
                if (files != null)
                {
                    foreach (var item in files)
                    {
                        var pathArray = item.Split('\\');
                        //获取日志文件的结尾部分 
                        //示例:DataFromResearcherServer_20180517.txt
                        string temp = pathArray[pathArray.Length - 1];
                        // Here the whole digit run is parsed, without trimming to eight
                        // characters; "DataFromResearcherServer_20180517.txt" yields "20180517".
                        var logDate = GetLogDate(temp);
                        if (!string.IsNullOrEmpty(logDate))
                        {
                            DateTime.TryParseExact(logDate, "yyyyMMdd",
                                              System.Globalization.CultureInfo.InvariantCulture,
                                              System.Globalization.DateTimeStyles.None,
                                              out DateTime date);
                            if (date < sevenDayAgo)
                            {
                                deleteFilesName.Add(item);
                            }
                        }
                    }
                }/*for*/
            }
            //获取本地数据文件夹目录
            var dataPath = Environment.CurrentDirectory + @"\nativ\jallazo_basedata";
            if (Directory.Exists(dataPath))
            {
                string[] files = Directory.GetFiles(dataPath);
                if (files != null)
                {
                    foreach (var item in files)
                    {
                        var pathArray = item.Split('\\');
                        //获取日志文件的结尾部分 
                        //也有可能是一个文件
                        //示例:获得的结尾部分上面分别是
                        //20180503.json  20180503.json.zip、20180514.futuremain 和20180514.futuresub
                        string temp = pathArray[pathArray.Length - 1];
                        // "20180514.futuremain" yields "20180514"; "20180503.json.zip" yields
                        // "20180503" as well, and once listed it also leads DeleteAllFiles to the
                        // "20180503.json" folder.
                        var logDate = GetLogDate(temp);
                        if (!string.IsNullOrEmpty(logDate))
                        {
                            var getDataString = logDate; 
                            if (logDate.Length > 8)
                            {
                                getDataString = logDate.Substring(0, 8);
                            }
                            DateTime.TryParseExact(getDataString, "yyyyMMdd",
                                               System.Globalization.CultureInfo.InvariantCulture,
                                               System.Globalization.DateTimeStyles.None,
                                               out DateTime date);
                            if (date < sevenDayAgo)
                            {
                                deleteFilesName.Add(item);
                            }
                        }
                    }
                }/*for*/
            }
            return deleteFilesName;
        }

        /// <summary>
        /// 获取日志文件中日期
        /// </summary>
        /// <param name="logString"></param>
        /// <returns></returns>

        public string GetLogDate(string logString)
        {
            if (string.IsNullOrEmpty(logString))
                return null;
            // Keeps the characters '0' to '9' and ':' in order and drops everything else. For
            // example, "jallazo_log_ACCOUNT_010079_20180516_082917.txt" gives
            // "01007920180516082917". The result is null both for empty input and when no such
            // character occurs, since newstr starts as null.
            string newstr = null;
            char[] str = logString.ToCharArray();
            for (int i = 0; i < str.Length; i++)
            {
                if (str[i] >= 0x30 && str[i] <= 0x39 || str[i]==0x3A)
                {
                    newstr += str[i];
                }
            }
            return newstr;
        }

    }
}
