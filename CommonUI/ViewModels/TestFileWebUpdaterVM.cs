/*
 * Wraps a WebUpdateModel and shows its file list filtered and sorted for one screen. It passes the
 * model's change and download-completed events on under its own names. EnterView and ExitView
 * start and suspend the model's updates, so whether the view is shown decides when the model
 * updates. The model can be replaced at runtime. Each replacement, and Dispose, first unhooks the
 * handlers from the old model and then disposes it, so this view model owns the model it holds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Web;
using CommonUI.Models;
using ViewModelSupport;
using BusinessModels;
using CommonUI.Interfaces;

namespace CommonUI.ViewModels
{
    /// <summary>
    /// The web file listing of a firmware updater screen (touch panel, D20 transmitter): runs the
    /// web update model and shows the files compatible with the screen's product families,
    /// named fileName when one is given. With latestOnly only the newest of those is listed.
    /// </summary>
    public class TestFileWebUpdaterVM : ViewModelBase, IViewProvider
    {
        /// <summary>
        /// A copy of the caller's list, so SwitchUpdaterModel can clear and refill it without
        /// changing the caller's list.
        /// </summary>
        private readonly IList<EProductFamily> _productFamilies;
        private readonly bool _latestOnly;
        private readonly string _fileName;

        public event EventHandler UpdateDataDownloadCompleted;

        public TestFileWebUpdaterVM(WebUpdateModel model, IList<EProductFamily> productFamilies, bool latestOnly, string fileName)
        {
            Model = model;
            // A null family list becomes empty, and then WebFiles lists nothing because no file's
            // families can match.
            _productFamilies = new List<EProductFamily>(productFamilies ?? new List<EProductFamily>());
            _latestOnly = latestOnly;
            _fileName = fileName;
            Model.PropertyChanged += Model_PropertyChanged;
            Model.UpdateDataDownloadCompleted += Model_UpdateDataDownloadCompleted;
        }

        public WebUpdateModel Model { get; private set; }

        public EWebUpdateStatus UpdateStatus => Model.UpdateStatus;

        public IEnumerable<WebFile> WebFiles
        {
            get
            {
                var files = (Model.WebFiles ?? Enumerable.Empty<WebFile>())
                    .Where(f => f.CompatibleProductFamilies.Any(p => _productFamilies.Contains(p)))
                    .Where(f => string.IsNullOrEmpty(_fileName) || string.Equals(f.FileName, _fileName, StringComparison.OrdinalIgnoreCase))
                    .OrderByDescending(f => f.VersionMajor)
                    .ThenByDescending(f => f.VersionMinor)
                    .ThenByDescending(f => f.VersionBuild)
                    .ThenByDescending(f => f.VersionRevision)
                    .ToList();
                // On an empty list Take(1) gives an empty list.
                return _latestOnly ? files.Take(1).ToList() : files;
            }
        }

        public void StartUpdatesAsync()
        {
            Model.StartUpdatesAsync();
        }

        public void SuspendUpdates()
        {
            Model.SuspendUpdates();
        }

        /// <summary>
        /// Puts another update model (release or beta list) in place of the current one, which is
        /// disposed; the listing is then refreshed from the new model.
        /// </summary>
        public void SwitchUpdaterModel(WebUpdateModel model, IList<EProductFamily> productFamilies)
        {
            // Handlers come off before the old model is disposed, so that model no longer calls
            // into this view model.
            Model.PropertyChanged -= Model_PropertyChanged;
            Model.UpdateDataDownloadCompleted -= Model_UpdateDataDownloadCompleted;
            Model.Dispose();

            Model = model;
            // The list is refilled in place because the field is readonly.
            _productFamilies.Clear();
            foreach (var family in productFamilies ?? new List<EProductFamily>())
            {
                _productFamilies.Add(family);
            }
            Model.PropertyChanged += Model_PropertyChanged;
            Model.UpdateDataDownloadCompleted += Model_UpdateDataDownloadCompleted;

            // All three are raised so bindings read from the new model now, rather than waiting
            // for its first change event.
            RaisePropertyChanged(nameof(Model));
            RaisePropertyChanged(nameof(WebFiles));
            RaisePropertyChanged(nameof(UpdateStatus));
        }

        public void EnterView()
        {
            StartUpdatesAsync();
        }

        public void ExitView()
        {
            SuspendUpdates();
        }

        public bool IsTargetReachable()
        {
            return Model.IsTargetReachable();
        }

        private void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only these two names are passed on. Other model changes do not reach this view
            // model's bindings.
            switch (e.PropertyName)
            {
                case nameof(WebUpdateModel.WebFiles):
                    RaisePropertyChanged(nameof(WebFiles));
                    break;
                case nameof(WebUpdateModel.UpdateStatus):
                    RaisePropertyChanged(nameof(UpdateStatus));
                    break;
            }
        }

        /// <summary>
        /// The listing is refreshed first, and then the event is passed to this view model's own
        /// subscribers with this as the sender.
        /// </summary>
        private void Model_UpdateDataDownloadCompleted(object sender, EventArgs e)
        {
            RaisePropertyChanged(nameof(WebFiles));
            UpdateDataDownloadCompleted?.Invoke(this, e);
        }

        /// <summary>
        /// The model is disposed here too, including one that was passed to the constructor.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Model.PropertyChanged -= Model_PropertyChanged;
            Model.UpdateDataDownloadCompleted -= Model_UpdateDataDownloadCompleted;
            Model.Dispose();
            base.Dispose(disposing);
        }
    }
}
