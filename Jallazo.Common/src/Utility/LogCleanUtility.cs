/*
 * Deletes files and subdirectories older than a cutoff date from four folders given by relative
 * paths. Three of the folders keep five days and RemoteData keeps three. The Trace listeners and
 * the TraceHelper writer are closed first, so the log files those writers hold open can be
 * deleted. Any exception that escapes DeleteDirectory, such as a missing folder, is swallowed by
 * the outer catch, and the folders after it are then skipped.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Jallazo.Common.Utility
{
    public class LogCleanUtility
    {
        public static void CleanLogs()
        {
            try
            {
                // These paths resolve against the process's current directory.
                var tradeLogPath = "log/";
                var basedataPath = "nativ/jallazo_basedata";
                var remoteDataPath = "RemoteData/";
                var cefLogPath = "cef/log";

                Trace.Close();
                TraceHelper.Default.Close();
                // Example: run on the 10th, the cutoff is midnight on the 5th. A file created on
                // the 4th is deleted; one created on the 5th is kept.
                DeleteDirectory(tradeLogPath, DateTime.Today.AddDays(-5));
                DeleteDirectory(basedataPath, DateTime.Today.AddDays(-5));
                DeleteDirectory(remoteDataPath, DateTime.Today.AddDays(-3));
                DeleteDirectory(cefLogPath, DateTime.Today.AddDays(-5));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Deletes files first and then whole subdirectory trees whose creation date, with the time
        /// dropped, is before targetDate. Dates inside a kept subdirectory are never checked. A
        /// failure on a single entry is logged and that entry is skipped.
        /// </summary>
        private static void DeleteDirectory(string pParentDirectory, DateTime targetDate)
        {
            var files = Directory.GetFiles(pParentDirectory);
            for (int i = 0; i < files.Length; i++)
            {
                var fileinfo = files[i];
                var creationDate = File.GetCreationTime(fileinfo).Date;
                if (creationDate < targetDate)
                {
                    try
                    {
                        FileInfo finfo = new FileInfo(fileinfo);
                        // Resetting attributes to Normal clears read-only, so File.Delete does not
                        // fail on read-only files.
                        finfo.Attributes = FileAttributes.Normal;
                        File.Delete(fileinfo);
                    }
                    catch (Exception ex)
                    {
                        TraceHelper.Default.Error(ex.Message);
                        continue;
                    }
                }
            }

            var dirs = Directory.GetDirectories(pParentDirectory);
            for (int i = 0; i < dirs.Length; i++)
            {
                var fileinfo = dirs[i];
                // File.GetCreationTime accepts directory paths too, so the same date rule applies
                // to subfolders.
                var creationDate = File.GetCreationTime(fileinfo).Date;
                if (creationDate < targetDate)
                {
                    try
                    {
                        System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(fileinfo);
                        // The recursive delete removes everything inside the subdirectory, however
                        // new its contents are.
                        di.Delete(true);
                    }
                    catch (Exception ex)
                    {
                        //使用Trace记录时，会因为Trace已经指向Trace会导致死锁，请更换方法记录
                        TraceHelper.Default.Error(ex.Message);
                        continue;
                    }
                }
            }
        }
    }
}
