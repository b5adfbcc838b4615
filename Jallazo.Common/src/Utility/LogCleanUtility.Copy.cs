/*
 * Removes aged files and subdirectories from four folders relative to the working directory: log,
 * cef log and the cached base-data folder past five days, and RemoteData past three. Logging is
 * closed first so the open log files can be deleted, and CleanLogs swallows any failure outside a
 * single delete.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Jallazo.Common.Utility
{
    public class LogCleanUtility
    {
        /// <summary>
        /// 删除log目录、nativ/jallazo_basedata目录和cef/log目录下5天以前创建的文件和文件夹，删除RemoteData/目录下3天以前创建的文件和文件夹
        /// </summary>
        public static void CleanLogs()
        {
            try
            {
                string logsPath = "log/";
                string cacheBasedata = "nativ/jallazo_basedata";
                string remoteDataPath = "RemoteData/";
                //增加CEF缓存目录的判断
                string cefLogPath = "cef/log";

                // After these calls TraceHelper's writer thread has stopped, and nothing here
                // starts it again.
                Trace.Close();
                TraceHelper.Default.Close();

                // Example: on the 10th the cutoff is midnight of the 5th, so items created on the
                // 4th or earlier are deleted and items from the 5th stay.
                DeleteDirectory(logsPath, DateTime.Today.AddDays(-5));
                DeleteDirectory(cacheBasedata, DateTime.Today.AddDays(-5));
                DeleteDirectory(remoteDataPath, DateTime.Today.AddDays(-3));
                DeleteDirectory(cefLogPath, DateTime.Today.AddDays(-5));
            }
            catch
            { }
        }

        /// <summary>
        /// Only direct files and subdirectories are checked; an old subdirectory is deleted with
        /// all its contents, and a newer one is left whole whatever it holds.
        /// </summary>
        private static void DeleteDirectory(string pParentDirectory, DateTime targetDate)
        {
            if (!Directory.Exists(pParentDirectory))
                return;

            string[] files = Directory.GetFiles(pParentDirectory);
            for (int i = 0; i < files.Length; i++)
            {
                string filePath = files[i];
                var creationTime = File.GetCreationTime(filePath).Date;
                if (creationTime < targetDate)
                {
                    try
                    {
                        // Clearing the attributes lets a read-only file be deleted.
                        File.SetAttributes(filePath, FileAttributes.Normal);
                        File.Delete(filePath);
                    }
                    catch (Exception e)
                    {
                        TraceHelper.Default.Error(e.Message);
                        continue;
                    }
                }
            }

            string[] directories = Directory.GetDirectories(pParentDirectory);
            for (int i = 0; i < directories.Length; i++)
            {
                string directoryPath = directories[i];
                // File.GetCreationTime also accepts a directory path, so the folder's own creation
                // date decides.
                var creationTime = File.GetCreationTime(directoryPath).Date;
                if (creationTime < targetDate)
                {
                    try
                    {
                        var directory = new DirectoryInfo(directoryPath);
                        directory.Delete(true);
                    }
                    catch (Exception e)
                    {
                        TraceHelper.Default.Error(e.Message);
                        continue;
                    }
                }
            }
        }

    }
}
