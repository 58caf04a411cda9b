/*
 * Holds one recent-file entry: its path, a number starting at 1, the path without its extension,
 * and the path shortened to 60 characters.
 */
using System.IO;

using Common;

namespace CommonUI.Helpers
{
    public class RecentFileData
    {
        public string DisplayPath { get { return Path.Combine(Path.GetDirectoryName(FilePath), Path.GetFileNameWithoutExtension(FilePath)); } }
        public int Number { get; set; }
        public string FilePath { get; set; }
        public string ShortenFilePath { get { return FileMRU.ShortenPathname(FilePath, 60); } }

        public RecentFileData(int number, string filepath)
        {
            Number = number + 1;
            FilePath = filepath;
        }
        public EProduct Product { get; set; }
    }
}
