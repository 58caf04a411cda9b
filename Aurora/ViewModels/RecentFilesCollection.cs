using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using CommonUI.Collections;
using CommonUI.Helpers;
using System.ComponentModel;
using System.Linq;

namespace Aurora.ViewModels
{
    public class RecentFilesCollection : ProductGroupCollection<RecentFileData>, INotifyCollectionChanged
    {
        public RecentFilesCollection(FileMRU fileMRU)
        {
            FileMRU = fileMRU;
            PropertyChanged += new PropertyChangedEventHandler(RecentFilesCollection_PropertyChanged);
        }

        private FileMRU FileMRU { get; }

        /// <summary>
        /// This property overrides the default functionality, so we can sort our recent files,
        /// leaving the non-default display collections sorted on insertion.
        /// </summary>
        public override IEnumerable<RecentFileData> AllEntries
        {
            get
            {
                // Sorted again on each enumeration, so the order always follows the MRU's current
                // order. OrderBy is stable, so equal keys keep their insertion order.
                foreach (RecentFileData data in base.AllEntries.OrderBy(x => FileMRU.RecentFilePaths.IndexOf(x.FilePath)))
                {
                    yield return data;
                }
            }
        }

        #region CollectionChanged
        public event NotifyCollectionChangedEventHandler CollectionChanged;

        private void RecentFilesCollection_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(ProductCollection))
            {
                // Raised as a Reset, so handlers refresh the whole view. It fires only when the
                // ProductCollection property changes.
                CollectionChanged?.Invoke(this, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        } 
        #endregion // CollectionChanged

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // Removing a new delegate instance works because delegates compare equal by target and
            // method.
            PropertyChanged -= new PropertyChangedEventHandler(RecentFilesCollection_PropertyChanged);

            base.Dispose(disposing);
        } 
        #endregion // Dispose
    }
}
