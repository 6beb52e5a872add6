/*
 * Lets many items be added with a single Reset notification instead of one Add notification per
 * item. AddRange sets a private flag that makes OnCollectionChanged drop events, adds the items,
 * then clears the flag and raises Reset in a finally block.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;

namespace Peldevio.Bratadex.Collections
{
    public class TrulyObservableCollection<T> : ObservableCollection<T>
    {
        private bool _suppressOnCollectionChanged = false;

        public TrulyObservableCollection() : base() { }
        public TrulyObservableCollection(IEnumerable<T> items) : this()
        {
            AddRange(items);
        }

        public void AddRange(IEnumerable<T> items)
        {
            if (items == null)
            {
                throw new System.ArgumentNullException("items");
            }

            // An empty sequence returns early, so listeners get no Reset at all.
            if (!items.Any()) { return; }

            try
            {
                _suppressOnCollectionChanged = true;

                foreach (var item in items)
                {
                    this.Add(item);
                }
            }
            finally
            {
                _suppressOnCollectionChanged = false;
                // Runs even when an Add throws, so listeners still get a Reset covering whatever
                // items were added before the failure.
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
            }
        }

        /// <summary>
        /// Only collection-change events are held back; the base class still raises PropertyChanged
        /// for Count and the indexer on each added item.
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            if (!_suppressOnCollectionChanged)
            {
                base.OnCollectionChanged(e);
            }
        }
    }
}
