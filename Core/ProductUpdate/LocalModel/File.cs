/*
 * Models an update catalogue read by XmlSerializer: a Files root holding File entries, each
 * describing a downloadable product file with its version, dates, hash and compatibility lists.
 * XmlIgnore properties add parsed views of the string fields, plus per-download state such as
 * local and temporary paths, progress and an error message, and raise PropertyChanged for
 * bindings. OperationCompleted relies on TempFileName and LocalFileName already being set; it
 * copies the temporary file into place, checks the MD5 value and raises DownloadComplete.
 * CompareVersion ranks this entry's dotted version against another version string.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Xml.Serialization;

namespace ProductUpdate.LocalModel
{
    #region |    Exported Class(es)    |

    [Serializable]
    public class File : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing field for DownloadFile, so the setter can raise PropertyChanged.
        /// </summary>
        private bool _downloadFile = false;
        public delegate void DownloadCompleteDelegate();
        /// <summary>
        /// Raised by OperationCompleted both on the early copy-failure return and at its normal
        /// end.
        /// </summary>
        public event DownloadCompleteDelegate DownloadComplete;
        
        #region |    XML Serializable Properties    |

        public string Product { get; set; }
        
        public string ProductFamily { get; set; }

        public string Version { get; set; }

        public string ReleaseDate { get; set; }

        public string ExpirationDate { get; set; }

        public string FileType { get; set; }

        public string FileName { get; set; }

        public string MD5 { get; set; }

        public string Description { get; set; }

        public int FileSize { get; set; }

        public string RequiredUpdate { get; set; }

        public string AdditionalInfoUrl { get; set; }

        /// <summary>
        /// Serialized as a UsedWith element holding one ProductName element for each entry.
        /// </summary>
        [XmlArrayItem(typeof(string), ElementName = "ProductName")]
        public List<string> UsedWith { get; set; }

        public List<Compatible> CompatibleWith { get; set; }

        /// <summary>
        /// control the sort order
        /// </summary>
        public int DisplayOrder { get; set; }

        #endregion |    XML Serializable Properties    |

        #region |    XML Excludable Property(ies)    |

        [XmlIgnore]
        public DateTime ReleaseDateAsDateTime
        {
            get
            {
                // When parsing fails or ReleaseDate is null, dt keeps DateTime.MinValue, which is
                // returned instead of an error.
                DateTime.TryParse(this.ReleaseDate, out var dt);
                return dt;
            }
        }

        [XmlIgnore]
        public DateTime ExpirationDateAsDateTime
        {
            get
            {
                if (!DateTime.TryParse(this.ExpirationDate, out var dt))
                {
                    // A missing or unparseable expiration date becomes the latest possible date,
                    // so the entry compares as not yet expired.
                    dt = DateTime.MaxValue;
                }
                return dt;
            }
        }

        [XmlIgnore]
        public bool DownloadFile
        {
            get
            { 
                return _downloadFile; 
            }
            set
            {
                _downloadFile = value;
                OnPropertyChanged("DownloadFile");
            }
        }

        [XmlIgnore]
        public string LocalFileName { get; set; }

        [XmlIgnore]
        public string LocalDirectoryName { get; set; }

        [XmlIgnore]
        public long TotalDownloaded { get; set; }

        [XmlIgnore]
        public bool RequiredUpdateCheck
        {
            get
            {
                if (this.RequiredUpdate == null)
                {
                    return false;
                }
                // "1" must match exactly, while "yes" and "true" match in any case; for example,
                // "Yes" gives true and "0" gives false.
                return this.RequiredUpdate == "1" || this.RequiredUpdate.ToLowerInvariant() == "yes" || this.RequiredUpdate.ToLowerInvariant() == "true";
            }
            set
            {
                // Writes the same "1"/"0" form that the getter reads back as true or false.
                this.RequiredUpdate = value ? "1" : "0";
            }
        }

        /// <summary>
        /// Filled by OperationCompleted when the copy or the hash check fails; otherwise left
        /// unchanged.
        /// </summary>
        [XmlIgnore]
        public string DowloadErrorString { get; set; }

        #region |    Implementation - INotifyPropertyChanged    |

        public virtual event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        #endregion |    Implementation - INotifyPropertyChanged    |

        [XmlIgnore]
        public System.Net.WebClient DownloadWebClient { get; set; }

        [XmlIgnore]
        public string TempFileName { get; set; }

        #region |    Version Accesors    |

        [XmlIgnore]
        public int VersionMajor
        {
            get
            {
                // Version is split on dots and the first segment parsed; for "3.2", VersionMajor
                // is 3.
                var split = Version.Split('.');
                int ret = 0;
                // A missing or non-numeric segment yields 0, because TryParse sets ret to 0 on
                // failure.
                if (split.Length >= 1)
                {
                    int.TryParse(split[0], out ret);
                }
                return ret;
            }
        }

        [XmlIgnore]
        public int VersionMinor
        {
            get
            {
                var split = Version.Split('.');
                int ret = 0;
                if (split.Length >= 2)
                {
                    // For "3.2" this gives 2; for "3" the segment is missing and the result is 0.
                    int.TryParse(split[1], out ret);
                }
                return ret;
            }
        }

        [XmlIgnore]
        public int VersionBuild
        {
            get
            {
                var split = Version.Split('.');
                int ret = 0;
                if (split.Length >= 3)
                {
                    // For "3.2" there is no third segment, so VersionBuild is 0.
                    int.TryParse(split[2], out ret);
                }
                return ret;
            }
        }

        [XmlIgnore]
        public int VersionRevision
        {
            get
            {
                var split = Version.Split('.');
                int ret = 0;
                if (split.Length >= 4)
                {
                    int.TryParse(split[3], out ret);
                }
                return ret;
            }
        }

        #endregion |    Version Accesors    |

        [XmlIgnore]
        public bool IsAdditionalInformationAvailable
        {
            get
            {
                return !string.IsNullOrWhiteSpace(this.AdditionalInfoUrl);
            }
        }

        [XmlIgnore]
        public string FileSizeSuffix
        {
            get
            {
                // Always empty.
                return string.Empty;
            }
        }

        [XmlIgnore]
        public bool TerribleHackHide
        {
            get
            {
                // True when the entry has no usable file name.
                return string.IsNullOrWhiteSpace(this.FileName);
            } 
        }

        [XmlIgnore]
        public List<string> UsedWithLowerCase 
        {
            get
            {
                // A fresh list is built on every read, so changes to it do not reach UsedWith.
                var outList = new List<string>();
                foreach (var item in this.UsedWith)
                {
                    outList.Add(item.ToLowerInvariant());
                }
                return outList;
            }
        }

        #endregion |    XML Excludable Property(ies)    |

        public void OperationCompleted(Task operation)
        {
            // Progress is forced to the full file size whatever was actually counted.
            this.TotalDownloaded = this.FileSize;
            this.DownloadFile = false;
            OnPropertyChanged("DownloadFile");
            OnPropertyChanged("TotalDownloaded");
            OnPropertyChanged("PercentDownloaded");

            // The copy is skipped when both paths are the same string; otherwise an existing
            // target is overwritten.
            if (!string.Equals(this.TempFileName, this.LocalFileName))
            {
                try
                {
                    System.IO.File.Copy(this.TempFileName, this.LocalFileName, true);
                }
                catch (Exception ex)
                {
                    // On copy failure the temporary file is kept, the hash check is skipped and
                    // listeners are still notified.
                    this.DowloadErrorString = $"File {this.FileName} could not be saved to {this.LocalFileName}. {ex.Message}";
                    this.DownloadComplete?.Invoke();
                    return;
                }
            }
            if (System.IO.File.Exists(this.TempFileName))
            {
                try
                {
                    // Failure to remove the temporary file is ignored, so cleanup problems never
                    // abort completion.
                    System.IO.File.Delete(this.TempFileName);
                }
                catch (Exception)
                {
                // ignored
                }
            }

            // The hash check runs only when the catalogue supplied an MD5 value.
            if (!string.IsNullOrWhiteSpace(this.MD5))
            {      
                if (DmsProtocol_V1.FileHashUtils.ValidateFileHash(this.LocalFileName, this.MD5) == false)
                {
                    // A file that fails the check is deleted, so an unverified download is never
                    // left at LocalFileName.
                    if (System.IO.File.Exists(this.LocalFileName))
                    {
                        System.IO.File.Delete(this.LocalFileName);
                    }
                    this.DowloadErrorString = $"File {this.FileName} can not be verified.  The File has been removed for security reasons. Please try again.";
                }
            }

            this.DownloadComplete?.Invoke();
        }

        /// <summary>
        /// Same progress and flag updates as OperationCompleted, without copying, hash checking or
        /// raising DownloadComplete.
        /// </summary>
        public void PutOperationCompleted(Task operation)
        {
            this.TotalDownloaded = this.FileSize;
            this.DownloadFile = false;
            OnPropertyChanged("DownloadFile");
            OnPropertyChanged("TotalDownloaded");
            OnPropertyChanged("PercentDownloaded");
        }

        public int CompareVersion(string compareVersion)
        {
            // An identical string or a blank argument counts as equal and returns 0.
            if (compareVersion == Version || string.IsNullOrWhiteSpace(compareVersion))
            {
                return 0;
            }

            // The argument is parsed like the Version accessors: missing or non-numeric parts
            // become 0.
            var split = compareVersion.Split('.');
            int local_Major = 0;
            if (split.Length >= 1)
            {
                int.TryParse(split[0], out local_Major);
            }
            int local_Minor = 0;
            if (split.Length >= 2)
            {
                int.TryParse(split[1], out local_Minor);
            }
            int local_Build = 0;
            if (split.Length >= 3)
            {
                int.TryParse(split[2], out local_Build);
            }
            int local_Revision = 0;
            if (split.Length >= 4)
            {
                int.TryParse(split[3], out local_Revision);
            }
            
            //now lets compare
            if (VersionMajor > local_Major)
            {
                return 1;
            }
            else if (VersionMajor == local_Major && VersionMinor > local_Minor)
            {
                return 1;
            }
            else if (VersionMajor == local_Major && VersionMinor == local_Minor && VersionBuild > local_Build)
            {
                return 1;
            }
            else if (VersionMajor == local_Major && VersionMinor == local_Minor && VersionBuild == local_Build && VersionRevision > local_Revision)
            {
                return 1;
            }
            else if (VersionMajor < local_Major)
            {
                return -1;
            }
            else if (VersionMajor == local_Major && VersionMinor < local_Minor)
            {
                return -1;
            }

            // Every case not matched above returns -1.
            return -1;
        }
    }

    [Serializable]
    public class Compatible
    {
        public string ProductName { get; set; }
        public string Version { get; set; }
    }
    
    [Serializable]
    public class Files
    {
        /// <summary>
        /// XmlElement makes each list item a File element directly under the root, with no wrapper
        /// element.
        /// </summary>
        [XmlElement("File")] public List< File> File { get; set; }
    }

    #endregion |    Exported Class(es)    |
}
