/*
 * Event data holding the lists of links removed and added in one change, with flags for whether
 * each list has entries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Interfaces;

namespace Common
{
    public class PLinksChangedEventArgs : EventArgs
    {
        public PLinksChangedEventArgs(IList<IPlink> removed, IList<IPlink> added)
        {
            Removed = removed;
            Added = added;
        }
        public IList<IPlink> Removed { get; }

        /// <summary>
        /// False when the list is null or empty.
        /// </summary>
        public bool IsRemoved => Removed != null && Removed.Any();
        public IList<IPlink> Added { get; }

        public bool IsAdded => Added != null && Added.Any();
    }
}
