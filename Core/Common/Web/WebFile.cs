/*
 * Describes each file of the update catalogue as XmlSerializer reads it, and downloads one such
 * file. FileAccessHelper.CopyFiles runs DownloadAsync on a worker task and passes it an opener
 * that returns the remote stream. The download writes a .part file, moves it to LocalFileName and
 * checks it against the MD5 in FileData. Progress shows in DownloadedPercentage and the end in
 * DownloadComplete. Properties marked XmlIgnore are computed or set locally and take no part in
 * XML reading or writing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using DmsProtocol_V1;

namespace Common.Web
{
    /// <summary>
    /// Size and MD5 of a file offered on the update site.
    /// </summary>
    public class WebFileData
    {
        /// <summary>
        /// Expected hash of the downloaded file; when empty or whitespace, the check is skipped.
        /// </summary>
        public string MD5 { get; set; }

        /// <summary>
        /// Expected byte count; progress is reported only when it is positive.
        /// </summary>
        public long FileSize { get; set; }
    }

    /// <summary>
    /// One file of the update catalogue, and its download to LocalDirectoryName.
    /// </summary>
    public class WebFile : INotifyPropertyChanged
    {
        private bool downloadFile;
        private int downloadedPercentage;
        /// <summary>
        /// Replaced at the start of each DownloadAsync run; before any run, CancelDownload does
        /// nothing.
        /// </summary>
        private CancellationTokenSource cancellation;

        public delegate void DownloadCompleteHandler(WebFile sender);

        public event DownloadCompleteHandler DownloadComplete;

        public event PropertyChangedEventHandler PropertyChanged;

        public string FileName { get; set; }

        public string FileType { get; set; }

        public string ProductFamily { get; set; }

        public string Version { get; set; }

        public string ReleaseDate { get; set; }

        public string ExpirationDate { get; set; }

        public string RequiredUpdate { get; set; }

        public string UsedWith { get; set; }

        public string Description { get; set; }

        public int DisplayOrder { get; set; }

        public WebFileData FileData { get; set; } = new WebFileData();

        /// <summary>
        /// XmlArrayItem makes each family a ProductFamily element inside the
        /// CompatibleProductFamilies element.
        /// </summary>
        [XmlArrayItem("ProductFamily")]
        public List<EProductFamily> CompatibleProductFamilies { get; set; } = new List<EProductFamily>();

        /// <summary>
        /// A missing or unparsable date gives DateTime.MinValue, earlier than any real date.
        /// </summary>
        [XmlIgnore]
        public DateTime ReleaseDateAsDateTime => DateTime.TryParse(ReleaseDate, out var dt) ? dt : DateTime.MinValue;

        /// <summary>
        /// A missing or unreadable date never expires.
        /// </summary>
        [XmlIgnore]
        public DateTime ExpirationDateAsDateTime => DateTime.TryParse(ExpirationDate, out var dt) ? dt : DateTime.MaxValue;

        /// <summary>
        /// Only "1", "yes" or "true" (the words in any case) count; null or anything else is false.
        /// </summary>
        [XmlIgnore]
        public bool RequiredUpdateCheck => RequiredUpdate != null && (RequiredUpdate == "1" || RequiredUpdate.Equals("yes", StringComparison.OrdinalIgnoreCase) || RequiredUpdate.Equals("true", StringComparison.OrdinalIgnoreCase));

        /// <summary>
        /// Parts of Version in order major, minor, build, revision; e.g. "2.5" gives 2, 5, 0 and 0.
        /// </summary>
        [XmlIgnore]
        public int VersionMajor => VersionPart(0);

        [XmlIgnore]
        public int VersionMinor => VersionPart(1);

        [XmlIgnore]
        public int VersionBuild => VersionPart(2);

        [XmlIgnore]
        public int VersionRevision => VersionPart(3);

        [XmlIgnore]
        public bool DownloadFile
        {
            get => downloadFile;
            set
            {
                downloadFile = value;
                OnPropertyChanged(nameof(DownloadFile));
            }
        }

        /// <summary>
        /// Set from the download loop on a worker thread, so PropertyChanged fires off the caller's
        /// thread.
        /// </summary>
        [XmlIgnore]
        public int DownloadedPercentage
        {
            get => downloadedPercentage;
            set
            {
                downloadedPercentage = value;
                OnPropertyChanged(nameof(DownloadedPercentage));
            }
        }

        /// <summary>
        /// Must be set before DownloadAsync; a null value makes Directory.CreateDirectory throw,
        /// and the message lands in DowlnoadErrorString.
        /// </summary>
        [XmlIgnore]
        public string LocalDirectoryName { get; set; }

        [XmlIgnore]
        public string LocalFileName => Path.Combine(LocalDirectoryName ?? string.Empty, FileName ?? string.Empty);

        /// <summary>
        /// Null after a successful download; otherwise holds the exception message or the
        /// hash-failure text.
        /// </summary>
        [XmlIgnore]
        public string DowlnoadErrorString { get; set; }

        /// <summary>
        /// 1 when this file's version is newer than the given one, 0 when equal (or none given),
        /// else -1.
        /// </summary>
        public int CompareVersion(string compareVersion)
        {
            if (string.IsNullOrWhiteSpace(compareVersion) || compareVersion == Version)
            {
                return 0;
            }

            // Math.Sign keeps the result at -1, 0 or 1; e.g. Version "1.10" against "1.9" compares
            // 10 with 9 and gives 1.
            return Math.Sign(Helpers.AdminUtils.CompareVersion(Version, compareVersion));
        }

        public void CancelDownload()
        {
            cancellation?.Cancel();
        }

        /// <summary>
        /// Downloads the file into LocalDirectoryName through a temporary file. A file whose MD5
        /// does not match the catalogue is deleted and the reason kept in DowlnoadErrorString.
        /// DownloadFile is cleared and DownloadComplete raised in every case.
        /// </summary>
        internal async Task DownloadAsync(Func<string, CancellationToken, Task<Stream>> open)
        {
            // A fresh source for each run, so a cancel from an earlier run does not stop this one.
            cancellation = new CancellationTokenSource();
            DowlnoadErrorString = null;
            // Writing under a .part name keeps a partial download from sitting under the final
            // name.
            string tempFileName = LocalFileName + ".part";
            try
            {
                Directory.CreateDirectory(LocalDirectoryName);
                using (Stream source = await open(FileName, cancellation.Token).ConfigureAwait(false))
                using (FileStream target = new FileStream(tempFileName, FileMode.Create, FileAccess.Write))
                {
                    byte[] buffer = new byte[81920];
                    long total = 0;
                    int read;
                    while ((read = await source.ReadAsync(buffer, cancellation.Token).ConfigureAwait(false)) > 0)
                    {
                        await target.WriteAsync(buffer.AsMemory(0, read), cancellation.Token).ConfigureAwait(false);
                        total += read;
                        if (FileData.FileSize > 0)
                        {
                            // E.g. 40960 of 81920 bytes gives 50; Min caps the value at 100 when
                            // the site sends more than FileSize.
                            DownloadedPercentage = (int)Math.Min(100, total * 100 / FileData.FileSize);
                        }
                    }
                }

                // Overwrites an older copy of the same name; the hash is checked after the move,
                // so a failed check deletes the final file.
                File.Move(tempFileName, LocalFileName, true);
                if (!string.IsNullOrWhiteSpace(FileData.MD5) && !FileHashUtils.ValidateFileHash(LocalFileName, FileData.MD5))
                {
                    File.Delete(LocalFileName);
                    DowlnoadErrorString = $"File {FileName} can not be verified.  The File has been removed for security reasons. Please try again.";
                }
                else
                {
                    // Set here because the loop reports nothing when FileSize is 0, and may stop
                    // short of 100.
                    DownloadedPercentage = 100;
                }
            }
            catch (Exception ex)
            {
                // A cancelled download ends here too, with the cancellation exception's message.
                DowlnoadErrorString = ex.Message;
            }
            finally
            {
                // After a successful move the .part file is gone, so this removes only what a
                // failed or cancelled run left.
                if (File.Exists(tempFileName))
                {
                    File.Delete(tempFileName);
                }
            }

            // Reached after success and after any caught failure; listeners tell them apart by
            // DowlnoadErrorString.
            DownloadFile = false;
            DownloadComplete?.Invoke(this);
        }

        private int VersionPart(int index)
        {
            string[] split = (Version ?? string.Empty).Split('.');
            // Missing or non-numeric parts count as 0.
            return split.Length > index && int.TryParse(split[index], out int part) ? part : 0;
        }

        protected virtual void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
