/*
 * Watches the web update model owned by MainVM. Each downloaded update list is merged into a local
 * update file, and when the model's update status turns to Suspending, the code checks for newer
 * software. A newer mandatory build is announced in a message box and installed at once. An
 * optional one is offered through a balloon tip whose Yes callback starts the installer once open
 * work is closed. The time of the last optional notice is kept in the current user's registry, so
 * at most one notice in 24 hours gets a timeout. Dispose detaches both model handlers and removes
 * the tips shown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using System.Xml.Serialization;
using Common;
using Common.Helpers;
using C1Logger;
using Common.Web;
using CommonUI.Helpers;
using CommonUI.Interfaces;
using CommonUI.Models;
using CommonUI.Properties;
using DmsProtocol_V1;
using Microsoft.Win32;
using ViewModelSupport;

namespace Aurora.ViewModels
{
    public class WebUpdaterVM : ViewModelBase 
    {
        /// <summary>
        /// Subkey under HKEY_CURRENT_USER that holds LastUpdateNotice, built from the company and
        /// product names.
        /// </summary>
        private readonly string RegistryKey = "Software\\" + ApplicationAttributes.CompanyName + "\\" +
                                              ApplicationAttributes.ProductName;

        private const string LASTUPDATENOTICE = "LastUpdateNotice";

        /// <summary>
        /// Every optional-upgrade balloon tip shown is kept here so Dispose can remove them.
        /// Entries are not taken out before then.
        /// </summary>
        private List<IBalloonTip> notificationIdList = new List<IBalloonTip>();

        public WebUpdaterVM(MainVM mainVM)
        {
            MainVM = mainVM;
            WebUpdateModel.PropertyChanged += WebUpdateModel_PropertyChanged;
            WebUpdateModel.UpdateDataDownloadCompleted += WebUpdateModel_UpdateDataDownloadCompleted;
        }

        /// <summary>
        /// True while the model has no web files yet. It is re-raised after every model property
        /// change.
        /// </summary>
        public bool UpdateQueryPending => !WebFiles.Any();

        public MainVM MainVM { get; }

        public IEnumerable<WebFile> WebFiles => WebUpdateModel.WebFiles;

        public WebUpdateModel WebUpdateModel => MainVM.MainModel.WebUpdateModel;
        
        /// <summary>
        /// Merges the downloaded UpdateData into the local update file. When the file exists, each
        /// downloaded file and product not already in it is appended. When it does not exist, the
        /// downloaded data is taken whole. If the local file lacks a Files or Products list, the
        /// null-conditional check yields null rather than false, so nothing is added to that list.
        /// </summary>
        private void WebUpdateModel_UpdateDataDownloadCompleted(object sender, EventArgs e)
        {
            UpdateData data = new UpdateData();
            string localPath = Path.Combine(AdminUtils.GetDefaultSoftwarePath(),
                ExConstants.LOCAL_UPDATE_FILE_NAME);
            bool needUpdate = false;
            try
            {
                if (File.Exists(localPath))
                {
                    data = FileAccessHelper.GetUpdateData(localPath);
                    foreach (WebFile file in WebUpdateModel.UpdateData.Files.File)
                    {
                        if (data.Files?.File.Contains(file) == false)
                        {
                            data.Files.File.Add(file);
                            needUpdate = true;
                        }
                    }
                    foreach (Product prod in WebUpdateModel.UpdateData.Products.Product)
                    {
                        if (data.Products?.Product.Contains(prod) == false)
                        {
                            data.Products.Product.Add(prod);
                            needUpdate = true;
                        }
                    }
                }
                else
                {
                    data = WebUpdateModel.UpdateData;
                    needUpdate = true;
                }
            }
            catch (Exception ex)
            {
                Logger.Log.LogIt(ELogLevels.Error, "Error updating file data from web");
                Logger.Log.LogIt(ELogLevels.Error, ex.ToString());
            }
            finally
            {
                // This runs even when reading or merging threw, so entries merged before the
                // failure are still saved. Nothing is written unless something was added and both
                // lists exist. The data goes to a temp file first and replaces the local file only
                // if that temp file is not empty, so the local file is never overwritten with an
                // empty one.
                if (needUpdate && data.Products != null && data.Files != null)
                {
                    string tempPath = Path.GetTempFileName();
                    TextWriter writer = new StreamWriter(tempPath);
                    XmlSerializer serializer = new XmlSerializer(typeof(UpdateData));
                    XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
                    ns.Add("", "");
                    serializer.Serialize(writer, data, ns);
                    writer.Close();
                    FileInfo fileInfo = new FileInfo(tempPath);
                    if (fileInfo.Length > 0)
                    {
                        try
                        {
                            File.Move(tempPath, localPath, true);
                        }
                        catch (Exception ex)
                        {
                            Logger.Log.LogIt(ELogLevels.Error, ex.ToString());
                        }
                    }
                }
            }
        }

        private void WebUpdateModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case nameof(WebUpdateModel.WebFiles):
                    RaisePropertyChanged(nameof(WebFiles));
                    break;
                case nameof(WebUpdateModel.UpdateStatus):
                    // Only the Suspending status triggers the version check; other changes just
                    // refresh UpdateQueryPending below.
                    if (WebUpdateModel.UpdateStatus == BusinessModels.EWebUpdateStatus.Suspending)
                    {
                        SoftwareVersionCheck();
                    }
                    break;
            }
            RaisePropertyChanged(nameof(UpdateQueryPending));
        }

        private void SoftwareVersionCheck()
        {
            // The check is queued on the UI dispatcher at application-idle priority, so it runs on
            // the UI thread after pending work.
            Application.Current.Dispatcher.BeginInvoke((Action)(() =>
            {
                WebFile? latestSW = WebFiles
                    .Where(r => r.FileType.ToLowerInvariant() == ExConstants.WEBSITETYPESOFTWARE)
                    .OrderByDescending(r => r.VersionMajor)
                    .ThenByDescending(r => r.VersionMinor)
                    .ThenByDescending(r => r.VersionBuild)
                    .ThenByDescending(r => r.VersionRevision).FirstOrDefault();

                if (latestSW != null)
                {
                    string installedVersion = InstallerRegKeys.Version();
                    if (String.IsNullOrEmpty(installedVersion))
                    {
                        // Without a recorded installed version there is nothing to compare, so no
                        // notice is shown.
                        return;
                    }

                    if (latestSW.CompareVersion(installedVersion) > 0)
                    {
                        if (latestSW.RequiredUpdateCheck)
                        {
                            Application.Current.Dispatcher.BeginInvoke(
                                new Action(() =>
                                {
                                    C1MessageBox.Show(
                                        string.Format(Resources.SoftwareUpgradeIsManditory, latestSW.Version),
                                        Resources.Notice, MessageBoxButton.OK,
                                        MessageBoxImage.Information);
                                    if (!MainVM.IsConnected)
                                    {
                                        // When not connected, the open project is closed before
                                        // the installer starts.
                                        MainVM.CloseProject(false, true);
                                    }
                                    StartSoftwareInstallation(latestSW);
                                }));

                        }
                        else
                        {
                            Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                            {
                                bool doTimeOut = false;
                                // A first notice, or one more than 24 hours after the last, gets a
                                // 30000 timeout and resets the stored time; a later one within 24
                                // hours gets 0. With no stored value the getter returns
                                // DateTime.FromBinary(0), the minimum date, so the first notice
                                // takes the timeout path.
                                if (DateTime.Now.AddHours(-24) > LastUpdateNotice)
                                {
                                    LastUpdateNotice = DateTime.Now;
                                    doTimeOut = true;
                                }

                                BalloonTip softwareTip = new BalloonTip(Resources.Update , 
                                    string.Format(Resources.SoftwareUpgradeAvailable, latestSW.Version), doTimeOut ? 30000 : 0,  true);
                                // Trim strips the access-key underscores from the Yes caption. The
                                // chosen WebFile is passed along as the callback payload.
                                softwareTip.AddCallback(Resources.Yes.Trim('_'), new Action<IBalloonTip, object>(SoftUpgrade), latestSW);
                                MainVM.UIProvider.ShowBalloonTipNotification(softwareTip);
                                notificationIdList.Add(softwareTip);
                            }));
                        }
                    }
                }
            }), DispatcherPriority.ApplicationIdle, null);
        }
        
        private void SoftUpgrade(IBalloonTip balloonTip, object payLoad)
        {
            // When connected, the installer starts at once. Otherwise open work is closed first,
            // and a Cancelled result stops the upgrade.
            if (MainVM.IsConnected || MainVM.UIProvider.CloseWork() != ESaveWorkStatus.Cancelled)
            {
                StartSoftwareInstallation(payLoad as WebFile);
            }
        }

        private void StartSoftwareInstallation(WebFile latestSW)
        {
            try
            {
                ProcessStartInfo startInfo = new ProcessStartInfo();
                startInfo.Arguments = string.Empty;
                startInfo.FileName = Path.Combine(latestSW.LocalDirectoryName + latestSW.FileName);
                startInfo.WindowStyle = ProcessWindowStyle.Normal;
                startInfo.CreateNoWindow = true;
                Process.Start(startInfo);
            }
            catch
            {
                //ignore
            }
            finally
            {
                // The main window is closed whether or not the process started, because failures
                // are swallowed above.
                Application.Current.MainWindow?.Close();
            }
        }

        public DateTime LastUpdateNotice
        {
            get
            {
                // Creates the key if it is missing, then reads the stored QWord, defaulting to 0
                // when the value is absent.
                RegistryKey rk = Registry.CurrentUser.OpenSubKey(RegistryKey);

                if (rk == null)
                {
                    rk = Registry.CurrentUser.CreateSubKey(RegistryKey);
                }

                long dateLong = (long)rk.GetValue(LASTUPDATENOTICE, 0L);
                rk.Close();

                return DateTime.FromBinary(dateLong);
            }
            set
            {
                if (Registry.CurrentUser.OpenSubKey(RegistryKey) == null)
                {
                    Registry.CurrentUser.CreateSubKey(RegistryKey);
                }

                RegistryKey rk = Registry.CurrentUser.OpenSubKey(RegistryKey, true);
                // Stored with DateTime.ToBinary so the getter can rebuild the value, including its
                // DateTimeKind, with FromBinary.
                rk.SetValue(LASTUPDATENOTICE, value.ToBinary(), RegistryValueKind.QWord);
                rk.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Unhooking both handlers stops the model from calling into this view model after
            // disposal.
            WebUpdateModel.PropertyChanged -= WebUpdateModel_PropertyChanged;
            WebUpdateModel.UpdateDataDownloadCompleted -= WebUpdateModel_UpdateDataDownloadCompleted;
            MainVM.UIProvider.RemoveBalloonTipNotification(notificationIdList.ToArray());
            base.Dispose(disposing);
        }
    }
}
