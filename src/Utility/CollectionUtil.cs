using System;
using System.Collections.Generic;
using System.Linq;

namespace com.galvenex.WelnoVan.Infrastructure.Utility
{
    /// <summary>
    /// Helpers for dictionaries whose values are sequences, where C decides when two values are
    /// equal.
    /// </summary>
    public static class CollectionUtil
    {
        /// <summary>
        /// Merges two dictionaries' keys and their values using a specified comparer type to 
        /// test uniqueness of the enumerable collection.
        /// </summary>
        public static void MergeDictionaries<K,V,C>(IDictionary<K,IEnumerable<V>> target, IDictionary<K,IEnumerable<V>> source) where C:IEqualityComparer<V>,new()
        {
            foreach (KeyValuePair<K, IEnumerable<V>> entry in source)
            {
                if (target.ContainsKey(entry.Key))
                {
                    // The stored value is a lazy query over both sequences and is re-run on every
                    // enumeration. Distinct keeps first occurrences, so [a,b] merged with [b,c]
                    // gives [a,b,c].
                    IEnumerable<V> enumVal = (target[entry.Key]).Concat(entry.Value).Distinct(new C());
                    target[entry.Key] = enumVal;
                }
                else
                {
                    // New keys take the source sequence object itself.
                    target.Add(entry.Key, entry.Value);
                }
            }
        }

        /// <summary>
        /// In a dictionary with a key of T, and a value with an enumerable collection type of T, 
        /// finds the values that exist in the enumerable collection of the value based off a specified comparer.
        /// </summary>
        public static IEnumerable<K> GetKeysForValue <K,V, C>(IDictionary<K, IEnumerable<V>> source, V inputValue) where C:IEqualityComparer<V>, new() 
        {
            IList<K> keys = new List<K>();
            foreach(KeyValuePair<K, IEnumerable<V>> entry in source)
            {
                // The comparer C applies to values only. Keys are compared by their default
                // equality.
                if (entry.Value.Contains(inputValue, new C()))
                {
                    if (!keys.Contains(entry.Key))
                    {
                        keys.Add(entry.Key);
                    }
                }
            }

            return keys;
        }

        /// <summary>
        /// Given a dictionary with key K, and value V, invert the dictionary so that 
        /// value V is an enumerable collection of K, with key as V.
        /// </summary>
        public static Dictionary<V, IEnumerable<K>> GetInvertedDictionary<K, V, C>(IDictionary<K, IEnumerable<V>> source) where C : IEqualityComparer<V>, new() 
        {
            Dictionary<V, IEnumerable<K>> outDictionary = new Dictionary<V, IEnumerable<K>>();
            foreach (KeyValuePair<K, IEnumerable<V>> entry in source)
            {
                foreach (var v in entry.Value)
                {
                    // The check uses C, so a value C-equal to an existing key is skipped. Example:
                    // {A:[x,y], B:[y]} becomes {x:[A], y:[A,B]}.
                    if (!outDictionary.Keys.Contains(v, new C()))
                    {
                        outDictionary.Add(v, GetKeysForValue<K, V, C>(source, v));
                    }
                }
            }
            return outDictionary;
        }

        /// <summary>
        /// Given a dictionary with keys K and values V, invert the dictionary so that the
        /// values V become keys and key K becomes the valid. This is only valid with a 
        /// unique V values, other wise it will simply swap keys and values.
        /// </summary>
        /// <param name="onlyAddValid">Check to see if the value to add as the key already exists, if it does,
        /// do not add this entry</param>
        public static Dictionary<V, K> GetInvertedDictionary<K, V>(IDictionary<K, V> source, bool onlyAddValid)
        {
            Dictionary<V, K> outDictionary = new Dictionary<V, K>();
            foreach (KeyValuePair<K, V> entry in source)
            {
                if (onlyAddValid)
                {
                    if (!outDictionary.ContainsKey(entry.Value))
                    {
                        // With onlyAddValid the first key for a repeated value wins. Otherwise a
                        // repeated value makes Add throw ArgumentException.
                        outDictionary.Add(entry.Value, entry.Key);
                    }
                }else
                {
                    outDictionary.Add(entry.Value, entry.Key);
                }
            }
            return outDictionary;
        }
    }
}
