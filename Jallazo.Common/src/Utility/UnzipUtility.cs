/*
 * Extracts every entry of an archive into a target folder one index at a time, after pointing the
 * SevenZip library at its bundled 7z.dll.
 */
using System;
using System.Linq;

namespace Jallazo.Common.Utility
{
    public class UnzipUtility
    {
        public void Extracte(string zipPath, string extPath)
        {
            SevenZip.SevenZipBase.SetLibraryPath("cef/toraapis/7z/7z.dll");
            using (var t = new SevenZip.SevenZipExtractor(zipPath))
            {
                for (int i = 0; i < t.ArchiveFileData.Count; i++)
                {
                    t.ExtractFiles(extPath, t.ArchiveFileData[i].Index);
                }
            }
        }
    }
}
