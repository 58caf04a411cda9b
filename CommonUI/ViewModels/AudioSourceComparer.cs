/*
 * Orders audio sources for sorting: sources with equal LocationID compare as equal, and all others
 * are ordered by Name, case-insensitively under the invariant culture; a null argument throws
 * ArgumentNullException.
 */
using CommonUI.Models;
using System;
using System.Collections.Generic;

namespace CommonUI.ViewModels
{
    public class AudioSourceComparer : IComparer<AudioSource>
    {
        #region IComparer implementation
        /// <summary>
        /// Compare two audio sources
        /// </summary>
        public int Compare(AudioSource x, AudioSource y)
        {
            if (x == null) throw new ArgumentNullException("x");
            if (y == null) throw new ArgumentNullException("y");

            // LocationID's own Equals decides here; equal IDs return 0 even when the names differ.
            if (((object)x.LocationID).Equals(y.LocationID))
                return 0;

            return string.Compare(x.Name, y.Name, StringComparison.InvariantCultureIgnoreCase);
        }
        #endregion
    }

}
