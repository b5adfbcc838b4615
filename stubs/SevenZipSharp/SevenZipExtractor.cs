// Stand-in for SevenZipSharp (not served): only the members Jallazo.Common's UnzipUtility calls.
// It really extracts, by handing the archive to the served SharpCompress package (7z, zip, rar, tar).
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using SharpCompress.Archives;
using SharpCompress.Common;

namespace SevenZip
{
    /// <summary>Base of the extractor; the native 7z library path is kept but not needed here.</summary>
    public abstract class SevenZipBase
    {
        public static string LibraryPath { get; private set; }

        public static void SetLibraryPath(string libraryPath)
        {
            LibraryPath = libraryPath;
        }
    }

    /// <summary>One entry of the archive, numbered by its place in the archive.</summary>
    public struct ArchiveFileInfo
    {
        public int Index { get; set; }
        public string FileName { get; set; }
        public bool IsDirectory { get; set; }
    }

    /// <summary>Reads an archive and extracts its entries by index.</summary>
    public sealed class SevenZipExtractor : SevenZipBase, IDisposable
    {
        private readonly IArchive archive;
        private readonly IArchiveEntry[] entries;

        public SevenZipExtractor(string archiveFullName)
        {
            archive = ArchiveFactory.Open(archiveFullName);
            entries = archive.Entries.ToArray();
            ArchiveFileData = new ReadOnlyCollection<ArchiveFileInfo>(entries.Select((e, i) =>
                new ArchiveFileInfo { Index = i, FileName = e.Key, IsDirectory = e.IsDirectory }).ToList());
        }

        public ReadOnlyCollection<ArchiveFileInfo> ArchiveFileData { get; }

        /// <summary>Extracts the entries with the given indexes below directory, keeping their paths.</summary>
        public void ExtractFiles(string directory, params int[] indexes)
        {
            Directory.CreateDirectory(directory);
            foreach (int i in indexes)
            {
                IArchiveEntry entry = entries[i];
                if (entry.IsDirectory)
                    Directory.CreateDirectory(Path.Combine(directory, entry.Key));
                else
                    entry.WriteToDirectory(directory, new ExtractionOptions { ExtractFullPath = true, Overwrite = true });
            }
        }

        public void Dispose()
        {
            archive.Dispose();
        }
    }
}
