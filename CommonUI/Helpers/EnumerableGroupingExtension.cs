using System;
using System.Collections.Generic;

namespace CommonUI.Helpers
{
    public static class EnumerableGroupingExtension
    {
        /// <summary>
        /// Splits the sequence into runs of neighbours: an item joins the run of the item before it
        /// while belongsWith(previous, item) holds, else it starts a new run. Order is kept.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> GroupBasedOn<T>(this IEnumerable<T> source, Func<T, T, bool> belongsWith)
        {
            List<T> run = null;
            T previous = default(T);
            foreach (T item in source)
            {
                if (run != null && belongsWith(previous, item))
                {
                    run.Add(item);
                }
                else
                {
                    if (run != null)
                    {
                        yield return run;
                    }
                    run = new List<T> { item };
                }
                previous = item;
            }
            if (run != null)
            {
                yield return run;
            }
        }
    }
}
