/*
 * Contract for a list of recent file paths; every call, removals included, takes a max count.
 */
using System.Collections.Generic;

namespace CommonUI.Helpers
{
   public interface IPersist
    {
        List<string> RecentFilePaths(int max);
        void InsertFilePath(string filepath, int max);
        void RemoveFilePath(string filepath, int max);
        void RemoveAllFilePaths(int max);
    }
}
