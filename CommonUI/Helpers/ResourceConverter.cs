/*
 * Maps strings between the invariant-culture resources and the current UI culture's resources by
 * matching values to shared keys. Each culture's string entries are loaded on first access and
 * cached in static lists, so later changes to CurrentUICulture are not picked up. Lookups are
 * linear scans where the first match wins. StringDictionaryEntry is a struct, so a failed
 * FirstOrDefault yields an entry with a null Key, and that null Key is the "not found" test every
 * method uses.
 */
using CommonUI.Properties;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace CommonUI.Helpers
{
    #region ResourceConverter class
    public static class ResourceConverter
    {
        #region fields
        private static List<StringDictionaryEntry> currentCultureStringSet;
        #endregion // fields

        #region properties
        internal static List<StringDictionaryEntry> ResourceInvariantStringSet
        {
            get
            {
                // Built once on first read, keeping only entries whose value is a string, so
                // non-string resources never take part in any lookup.
                if (resourceInvariantStringSet == null)
                    resourceInvariantStringSet =
                        Resources
                            .ResourceManager
                            .GetResourceSet(System.Globalization.CultureInfo.InvariantCulture, true, true)
                        .OfType<DictionaryEntry>()
                        .Where(x => x.Value is string)
                        .Select(x => new StringDictionaryEntry(x))
                        .ToList();

                return resourceInvariantStringSet;
            }
        }
        private static List<StringDictionaryEntry> resourceInvariantStringSet;

        internal static List<StringDictionaryEntry> CurrentCultureStringSet
        {
            get
            {
                // The culture is read only when this list is first built; the cached list stays
                // tied to that culture afterwards.
                if (currentCultureStringSet == null)
                    currentCultureStringSet =
                        Resources
                            .ResourceManager
                            .GetResourceSet(System.Globalization.CultureInfo.CurrentUICulture, true, true)
                        .OfType<DictionaryEntry>()
                        .Where(x => x.Value is string)
                        .Select(x => new StringDictionaryEntry(x))
                        .ToList();
                return currentCultureStringSet;
            }
        }
        #endregion // properties

        #region conversion methods
        /// <summary>
        /// Finds the key of the first invariant entry whose value equals the input and returns the
        /// current-culture value under that key. If invariant key K holds "A" and the current
        /// culture holds "B" under K, the result is "B". If the current culture lacks K, the
        /// default entry's null Value falls back to "A". Input matching no invariant value is
        /// returned unchanged.
        /// </summary>
        internal static string GetCurrentCultureString(string invariantStringValue)
        {
            StringDictionaryEntry invariantEntry = ResourceInvariantStringSet.Where(x => x.Value == invariantStringValue).FirstOrDefault();
            if (invariantEntry.Key != null)
                return CurrentCultureStringSet.Where(x => x.Key == invariantEntry.Key).FirstOrDefault().Value ?? invariantEntry.Value;

            return invariantStringValue;
        }

        /// <summary>
        /// Mirror of GetCurrentCultureString, going from a current-culture value back to the
        /// invariant value under the same key. Unknown input comes back unchanged.
        /// </summary>
        internal static string GetInvariantCultureString(string currentCultureStringValue)
        {
            StringDictionaryEntry currentCultureEntry = CurrentCultureStringSet.Where(x => x.Value == currentCultureStringValue).FirstOrDefault();
            if (currentCultureEntry.Key != null)
                return
                    ResourceInvariantStringSet
                        .Where(x => x.Key == currentCultureEntry.Key)
                    .FirstOrDefault().Value ?? currentCultureEntry.Value;

            return currentCultureStringValue;
        }

        /// <summary>
        /// Looks a key up in the current-culture set only. With ignoreCase, both sides are
        /// upper-cased with invariant rules before comparing. A key that is not found yields
        /// string.Empty, not null.
        /// </summary>
        internal static string GetResourceStringValue(string key, bool ignoreCase = true)
        {
            string resourceStringValue = string.Empty;
            if (ignoreCase)
            {
                StringDictionaryEntry entry = CurrentCultureStringSet.Where(x => x.Key.ToUpperInvariant() == key.ToUpperInvariant()).FirstOrDefault();
                if (entry.Key != null)
                    resourceStringValue = entry.Value;
            }
            else
            {
                StringDictionaryEntry entry = CurrentCultureStringSet.Where(x => x.Key == key).FirstOrDefault();
                if (entry.Key != null)
                    resourceStringValue = entry.Value;
            }
            return resourceStringValue;
        }
        #endregion // conversion methods
    }
    #endregion // ResourceConverter class

    #region struct StringDictionaryEntry
    /// <summary>
    /// Plain key/value pair used so that a failed lookup produces a detectable default with a null
    /// Key.
    /// </summary>
    internal struct StringDictionaryEntry
    {
        public string Key;
        public string Value;

        public StringDictionaryEntry(string key, string value)
        {
            Key = key;
            Value = value;
        }

        /// <summary>
        /// The as-casts turn a non-string key or value into null instead of throwing.
        /// </summary>
        public StringDictionaryEntry(DictionaryEntry dictionaryEntry)
        {
            Key = dictionaryEntry.Key as string;
            Value = dictionaryEntry.Value as string;
        }
    }
    #endregion // struct StringDictionaryEntry
}
