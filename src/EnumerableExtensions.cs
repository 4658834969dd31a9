using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace TORMETO.LawOffice.Messages
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// This method checks for a null collection object, and if the object is
        /// null, returns an empty collection.  If the object is not null, the
        /// colleciton is returned unchanged.
        /// </summary>
        /// <typeparam name="T">The type of the collection.</typeparam>
        /// <param name="collection">The collection object being checked.</param>
        /// <returns>
        /// If <paramref name="collection"/> is null, this method returns an empty collection.
        /// Otherwise, <paramref name="collection"/> is returned unchanged.
        /// </returns>
        public static IEnumerable<T> EmptyIfNull<T>(this IEnumerable<T> collection)
        {
            return collection ?? Enumerable.Empty<T>();
        }

        /// <summary>
        /// This method checks to see if a collection is either null or empty.
        /// </summary>
        /// <typeparam name="T">The type of the collection.</typeparam>
        /// <param name="collection">The collection object being checked.</param>
        /// <returns>
        /// Returns true if the collection object is either null or contains no items.
        /// Otherwise, false is returned.
        /// </returns>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> collection)
        {
            return collection == null || !collection.Any();
        }

        /// <summary>
        /// Returns the index of the first item equal to item under comparer, or -1 when there is
        /// none or the collection is null or empty. comparer must not be null when there are items.
        /// </summary>
        public static int IndexOf<T>(this IEnumerable<T> collection, T item, IEqualityComparer<T> comparer)
        {
            // Uses an array directly if it already is one. Otherwise it is copied once, so a lazy
            // sequence is enumerated only once.
            var array = collection as T[] ?? collection.EmptyIfNull().ToArray();
            if (collection == null || !array.Any())
            {
                return -1;
            }

            List<T> list = array.ToList();

            return list.FindIndex(i => comparer.Equals(i, item));
        }

        /// <summary>
        /// Returns nullObject when the sequence is empty or its first item is null. Throws if
        /// enumerable itself is null.
        /// </summary>
        public static T FirstOrNullObject<T>(this IEnumerable<T> enumerable, T nullObject)
        {
            T value = enumerable.FirstOrDefault();
            return value == null ? nullObject : value;
        }
        
        public static T FirstOrNew<T>(this IEnumerable<T> enumerable, T newObject)
        {
            return enumerable.FirstOrNullObject(newObject);
        }

        /// <summary>
        /// This method returns every nth item from a collection.
        /// </summary>
        /// <typeparam name="T">The type of the collection.</typeparam>
        /// <param name="list">The list from which every nth item is returned.</param>
        /// <param name="interval">The frequency with which items are returned.</param>
        /// <returns>
        /// Returns every nth item from <paramref name="list"/>.
        /// </returns>
        public static IEnumerable<T> Every<T>(this IEnumerable<T> list, int interval)
        {
            var count = 0;

            foreach (T item in list)
            {
                // interval 1 returns every item and 3 returns items 0, 3, 6 and so on. An interval
                // of 0 throws DivideByZeroException when the first item is reached, not when the
                // method is called, because the body is deferred.
                if (count%interval == 0)
                {
                    yield return item;
                }
                count++;
            }
        }

        /// <summary>
        /// This method iterates over a collection, invoking a specified delegate
        /// for each item in the collection.  If the collection is empty, or
        /// <paramref name="list"/> is null, no iterations take place.
        /// </summary>
        /// <typeparam name="T">The type of the collection.</typeparam>
        /// <param name="list">The collection over which to iterate.</param>
        /// <param name="action">The delegate to invoke for each iteration.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="action"/> is null.
        /// </exception>
        public static void ForEach<T>(this IEnumerable<T> list, Action<T> action)
        {
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }

            foreach (T item in list.EmptyIfNull())
            {
                action(item);
            }
        }

        /// <summary>
        /// This method iterates over a collection, invoking a specified delegate
        /// for each item in the collection.
        /// </summary>
        /// <typeparam name="T">The type of the collection.</typeparam>
        /// <param name="list">The collection over which to iterate.</param>
        /// <param name="action">The delegate to invoke for each iteration.</param>
        /// <exception cref="ArgumentNullException">
        /// <paramref name="action"/> is null.
        /// </exception>
        public static int ForEach<T>(this IEnumerable<T> list, Action<int, T> action)
        {
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }

            var index = 0;

            foreach (T item in list)
            {
                action(index++, item);
            }

            return index;
        }
    }
}
