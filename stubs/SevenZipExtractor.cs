// Stand-in for the archive reader of another maker, which no package registry serves: it hands
// the reading of zip archives on to the framework's System.IO.Compression.ZipArchive.
using System;
using System.IO;
using System.IO.Compression;

namespace SevenZip
{
    public enum InArchiveFormat
    {
        Zip
    }

    public class SevenZipExtractor : IDisposable
    {
        private readonly string m_ArchivePath;

        public SevenZipExtractor(string archiveFullName, InArchiveFormat format)
        {
            m_ArchivePath = archiveFullName;
        }

        /// <summary>When set, an entry also matches when the folders of its path contain the name, case ignored.</summary>
        public bool IsContainFolderPath { get; set; }

        /// <summary>Writes the first entry that matches <paramref name="fileName"/> into the stream; throws when none does.</summary>
        public void ExtractFile(string fileName, Stream stream)
        {
            using (ZipArchive archive = new ZipArchive(File.OpenRead(m_ArchivePath), ZipArchiveMode.Read))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string fullName = entry.FullName.Replace('\\', '/');
                    string folder = fullName.Substring(0, fullName.Length - entry.Name.Length);
                    if (entry.Name.Length > 0 && (fullName.Equals(fileName, StringComparison.OrdinalIgnoreCase) ||
                        (IsContainFolderPath && folder.IndexOf(fileName, StringComparison.OrdinalIgnoreCase) >= 0)))
                    {
                        using (Stream source = entry.Open())
                            source.CopyTo(stream);
                        return;
                    }
                }
            }
            throw new ArgumentException("The archive has no entry " + fileName + ": " + m_ArchivePath);
        }

        /// <summary>Each extraction opens and closes the archive itself, so nothing is left to release.</summary>
        public void Dispose()
        {
        }
    }
}
