/*
 * Event data listing the devices removed and added in one change, with flags for whether either
 * list holds any.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Interfaces;

namespace Common
{
    public class StackChangedEventArgs:EventArgs
    {
        public StackChangedEventArgs(IList<IDevice> removed, IList<IDevice> added)
        {
            Removed = removed;
            Added = added;
        }
        public IList<IDevice> Removed { get; }

        /// <summary>
        /// False when the list is null or empty.
        /// </summary>
        public bool IsRemoved => Removed != null && Removed.Any();
        public IList<IDevice> Added { get; }

        public bool IsAdded => Added != null && Added.Any();
    }
}
