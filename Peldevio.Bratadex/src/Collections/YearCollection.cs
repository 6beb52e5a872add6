/*
 * Read-only list of year pairs, each holding the year number and its text, for a span around the
 * current year, computed once at construction.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Peldevio.Bratadex.Collections
{
    public class YearCollection : ReadOnlyCollection<KeyValuePair<int, string>>
    {
        /// <summary>
        /// Default span runs from five years back to ten years ahead: if the current year is Y it
        /// holds Y-5 through Y+10, sixteen entries.
        /// </summary>
        public YearCollection() : this(-5, 10) {
        }
        
        public YearCollection(int minusCurrent, int plusCurrent) : base(CreateList(minusCurrent, plusCurrent)) {
        }

        private static List<KeyValuePair<int, string>> CreateList(int beforeCurrent, int afterCurrent) {

            var minYear = DateTime.Today.Year + beforeCurrent;
            var maxYear = DateTime.Today.Year + afterCurrent;

            var list = new List<KeyValuePair<int, string>>();

            // Both ends are inclusive; if the first offset is larger than the second, the list is
            // empty.
            for (var i = minYear; i <= maxYear; i++) {
                list.Add(new KeyValuePair<int, string>(i, i.ToString()));
            }

            return list;
        }
    }
}
