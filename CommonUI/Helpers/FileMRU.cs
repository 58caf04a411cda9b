using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using DmsProtocol_V1;
using BusinessModels;
using Common;

namespace CommonUI.Helpers
{
    /// Object to handle the most recently used (MRU) list.
    /// There are four steps to setting up:
    ///   1. Create the object.
    ///   2. Use the object's UseRegistryPersister() methods
    ///   3. Set the Maximum number of files to track. MaxNumberOfFiles
    ///   4. Set the maximum length of a file's path. MaxPathLength
    public class FileMRU
    {
    /// <summary>
    /// Loads the list at once from the default registry persister, with the default limit of 200.
    /// Changed has no subscribers yet, so this first load raises nothing.
    /// </summary>
    public FileMRU()
    {
        Persister = new RegistryPersister();

        MaxNumberOfFiles = 200;  //must set
        MaxPathLength = 50;  //must set

        // In a WPF menu header the underscore makes the digit an access key, which only works for
        // single digits. Both formats use {2}, so callers must pass at least three arguments.
        MenuItemFormatOneToNine = @"_{0}:  {2}";
        MenuItemFormatTenPlus = @"{0}:  {2}";

        // Load the list of recent projects.
        LoadRecentFiles();
    }

    /// <summary>
    /// Assigning a persister does not reload the list; call Refresh afterwards.
    /// </summary>
    public IPersist Persister { get; set; }

    //Recent Files
    //These members are public to allow the UI to iterate over them.
    public List<RecentFileData> RecentFiles { get { return _recentFiles; } }
    private List<RecentFileData> _recentFiles;

    public int MaxNumberOfFiles { get; set; }
    public int MaxPathLength { get; set; }

    public string MenuItemFormatOneToNine { get; set; }
    public string MenuItemFormatTenPlus { get; set; }

    /// <summary>
    /// Queries the persister on every read, capped at MaxNumberOfFiles.
    /// </summary>
    public List<string> RecentFilePaths { get { return Persister.RecentFilePaths(MaxNumberOfFiles); } }

    /// <summary>
    /// Like assigning Persister, this leaves RecentFiles as loaded until Refresh is called.
    /// </summary>
    public void UseRegistryPersister()
    {
        Persister = new RegistryPersister();
    }

    public void UseRegistryPersister(String key)
    {
        Persister = new RegistryPersister(key);
    }

    /// <summary>
    /// Each change is written through the persister, then the list is reloaded and Changed is
    /// raised.
    /// </summary>
    public void RemoveFilePath(string filepath)
    {
        Persister.RemoveFilePath(filepath, MaxNumberOfFiles);
        Refresh();
    }

    public void InsertFilePath(string filepath)
    {
        Persister.InsertFilePath(filepath, MaxNumberOfFiles);
        Refresh();
    }

    public void RemoveAllFilePaths()
    {
        Persister.RemoveAllFilePaths(MaxNumberOfFiles);
        Refresh();
    }


    public void Refresh()
    {
        LoadRecentFiles();
    }

    /// <summary>
    /// Matching is exact and case-sensitive and includes the dot, so ".xml" does not match "a.XML".
    /// Each removal reloads the list and raises Changed once.
    /// </summary>
    public void RemoveOldFormats(params string[] fileExtensions)
    {
        foreach (string ext in fileExtensions)
        {
            var recentFilepaths = from x in RecentFilePaths
                                    where Path.GetExtension(x) == ext
                                    select x;

            if (recentFilepaths != null && recentFilepaths.Any())
            {
                foreach (var file in recentFilepaths)
                {
                    RemoveFilePath(file);
                }
            }
        }
    }

    //
    // Keeps a list of the most recent projects opened.
    //
    List<RecentFileData> LoadRecentFilesCore()
    {
        // Indexes start at 0 here; RecentFileData turns them into 1-based numbers.
        List<string> recentFileNames = RecentFilePaths;
        var recentFiles = new List<RecentFileData>(recentFileNames.Count);
        int num = 0;

        foreach (string recentFilePath in recentFileNames)
        {
            recentFiles.Add(new RecentFileData(num++, recentFilePath));
        }

        return recentFiles;
    }

    /// <summary>
    /// Shorten a full path of a file.
    /// This will shorten:
    ///  (1) a directory with length - 6 to "A...". 
    ///  (2) a filename with length - 6 to "B...",
    ///  and then (3) shorten the middle directories.
    /// There are probably better heuristics whereby
    /// to prioritize limiting all directories and finally
    /// the filename instead of just adding "...\\" to the middle.
    /// Note that drive letters are maintained, and this
    /// pre-determined length is +3 for the drive. 
    /// Also note that (1) and (2) override the maximum length.
    /// This exists because it's really pointless to keep adding more and more \ what remains very short names
    /// as the length grows. Using "..." itself is a compromise between
    /// showing unique dirs over just an acronym, but still keeping backslash overhead.
    /// This is an eminently permute-able set of rules.
    /// Despite heuristics, there is a policy that keeps the stuff that's simplest.
    /// </summary>
    public static string ShortenPathname(string pathname, int maxLength)
    {
        // Returns null for null and the path unchanged when it already fits. Example with
        // maxLength 25: "C:\aa\bbbbbbbbbb\cc\file.txt" (28 chars) becomes "C:\aa\...\cc\file.txt"
        // (21).
        int length; // Length of a particular element of the pathname.
        if (pathname == null) return null;
        if (pathname.Length <= maxLength) return pathname;

        string rootname = Path.GetPathRoot(pathname);
        // A UNC root comes back without a trailing separator, so one is added. This keeps the
        // split below from producing an empty first element.
        if (rootname.Length > 3) rootname += Path.DirectorySeparatorChar;
        string[] dirnames = pathname.Substring(rootname.Length).Split(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        // Index of the last element, the file name.
        int count = dirnames.GetLength(0) - 1;

        if (dirnames.GetLength(0) == 1)
        {
            // If only a drive letter, or filename given.
            if (dirnames[0].Length > 5)
            {    // If the filename length, not drive-letter, plus length of "...", is too much:
                // A single name of 5 chars or fewer falls through and is returned whole, even when
                // longer than maxLength.
                if (rootname.Length + 6 >= maxLength)
                    return rootname + dirnames[0].Substring(0, 3) + "...";
                else
                    return pathname.Substring(0, maxLength - 3) + "...";
            }
        }
        else
        {
            // If there are more than two elements in the path.
            if (rootname.Length + 4 + dirnames[count].Length > maxLength)
            {
                rootname += "...\\";
                length = dirnames[count].Length;
                // A name under 6 chars is kept whole even if the result exceeds maxLength.
                if (length < 6)
                    return rootname + dirnames[count];
                else
                {
                    // The name keeps at least 3 chars, so the result can exceed maxLength.
                    if (rootname.Length + 6 >= maxLength) length = 3; else length = (maxLength - rootname.Length - 3);
                    return rootname + dirnames[count].Substring(0, length) + "...";
                }
            }

            // Else, just one or two path elements, and the filename to display.
            if (dirnames.GetLength(0) == 2)
                return rootname + "...\\" + dirnames[1];

            // Three or more elements in the path.
            int longest = 0; int whichlong = 0;
            int start, end;

            // Finds the longest directory, skipping the file name; on a tie the first one wins.
            for (int i = 0; i < count; i++)
                if (dirnames[i].Length > longest)
                {
                    whichlong = i;
                    longest = dirnames[i].Length;
                };

            // Estimated length once the longest directory is replaced by "...".
            length = pathname.Length - longest + 3;

            start = whichlong + 1;
            // Widens the elided range one directory to the left, then one to the right. It stops
            // when the estimate fits or both ends are reached.
            while (length > maxLength)
            {
                if (whichlong > 0)
                    length -= (dirnames[--whichlong].Length - 1);
                if (length <= maxLength) break;
                if (start < count)
                    length -= (dirnames[++start].Length - 1);
                if (whichlong == 0 && start == count) break;
            }

            // Output always uses backslashes, whatever separator the input used.
            for (int i = 0; i < whichlong; i++)
            {
                rootname += dirnames[i] + "\\";
            }

            rootname += "...\\";

            for (int i = start; i < count; i++)
            {
                rootname += dirnames[i] + "\\";
            }

            return rootname + dirnames[count];
        }
        return pathname;
    }

    /// <summary>
    /// Changed fires on every load, even when the list is the same. The handler is copied first so
    /// an unsubscribe between the check and the call cannot cause a null call.
    /// </summary>
    void LoadRecentFiles()
    {
        _recentFiles = LoadRecentFilesCore();
        var onChanged = Changed;
        if(onChanged != null) 
            onChanged();
    }

    public delegate void ChangedDelegate();
    public event ChangedDelegate Changed;
}
}
