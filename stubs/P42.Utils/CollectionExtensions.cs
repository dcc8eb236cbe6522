// Stand-in for P42.Utils's collection extensions (P42.Utils library): AddRange, which adds each item
// to a collection in turn (so an ObservableCollection reports each addition).
using System.Collections.Generic;

namespace P42.Utils
{
    public static class CollectionExtensions
    {
        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
                collection.Add(item);
        }
    }
}
