/*
 * Presents an ordered list of string-keyed pairs as a non-generic IDictionary and keeps entries in
 * insertion order. Lookups, updates and removals scan the list for the first pair with a matching
 * key. The nested enumerator adapts the list's struct enumerator to IDictionaryEnumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Byte.CommonResources
{
    public class JSONDictionary : List<(string, object)>, IDictionary
    {
        private class DicEnumerator : IDictionaryEnumerator
        {
            List<(string, object)>.Enumerator enumerator;
            public DicEnumerator(List<(string, object)> source)
            {
                enumerator = source.GetEnumerator();
            }

            public object Key => enumerator.Current.Item1;

            public object Value => enumerator.Current.Item2;

            public DictionaryEntry Entry => new DictionaryEntry(enumerator.Current.Item1, enumerator.Current.Item2);

            /// <summary>
            /// Yields the boxed tuple, not a DictionaryEntry; use Entry when that shape is needed.
            /// </summary>
            public object Current => enumerator.Current;

            public bool MoveNext()
            {
                return enumerator.MoveNext();
            }

            public void Reset()
            {
                // Reset on the boxed copy, then take the rewound copy back.
                IEnumerator boxed = enumerator;
                boxed.Reset();
                enumerator = (List<(string, object)>.Enumerator)boxed;
            }
        }

        public JSONDictionary(int capacity) : base(capacity)
        {

        }

        public object this[object key]
        {
            // Only a string key is searched. Any other key type, or a missing key, gives null,
            // because Find returns the default tuple, whose second item is null.
            get => (key is string findedKey) ? this.Find(s => s.Item1 == findedKey).Item2 : null;

            set
            {
                // A non-string key is stored by its ToString text, and a null key throws. An
                // existing key is replaced in place, so it keeps its position.
                string skey = key.ToString();
                var exist = this.FindIndex(s => s.Item1 == skey);
                if (exist >= 0)
                    base[exist] = (skey, value);
                else
                    this.Add((skey, value));
            }
        }

        public ICollection Keys => this.Select(s => s.Item1).ToList();

        public ICollection Values => this.Select(s => s.Item2).ToList();

        public bool IsReadOnly => false;

        public bool IsFixedSize => false;

        public object SyncRoot => this;

        public bool IsSynchronized => false;

        /// <summary>
        /// Appends without checking for an existing key, so a key can appear twice. The indexer and
        /// Remove then act only on the first occurrence.
        /// </summary>
        public void Add(object key, object value) => this.Add((key.ToString(), value));

        public bool Contains(object key)
        {
            return (key is string findedKey) && this.Exists(s => s.Item1 == findedKey);
        }

        public void CopyTo(Array array, int index)
        {
            for (int i = 0; i < Count; i++)
            {
                // Copies the tuples themselves and stops without error once the target array is
                // full.
                if (index < array.Length)
                {
                    array.SetValue(base[i], index++);
                }
                else
                    return;
            }
        }

        IDictionaryEnumerator IDictionary.GetEnumerator() => new DicEnumerator(this);

        public void Remove(object key)
        {
            if (key is string skey)
            {
                var exist = this.FindIndex(s => s.Item1 == skey);
                if (exist >= 0)
                    RemoveAt(exist);
            }
        }
    }
}
