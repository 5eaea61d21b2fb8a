/*
 * Keeps a set of items in insertion order: each non-null item maps through a dictionary to its own
 * node in a linked list, so lookups and removals avoid scanning the list, while enumeration and
 * CopyTo follow list order. Null cannot be a dictionary key, so it gets its own list node, tracked
 * by a separate field. Add throws on a duplicate instead of ignoring it.
 */
using System;
using System.Collections.Generic;

namespace Galnolor.Kernel.Common.Model
{
    public class LinkedHashSet<T> : ICollection<T>
    {
        /// <summary>
        /// Node that holds the null item, or null when the set has none; it also acts as the flag
        /// Contains checks.
        /// </summary>
        private LinkedListNode<T> m_NullValue;
        private IDictionary<T, LinkedListNode<T>> m_Dictionary;
        private LinkedList<T> m_LinkedList;

        public LinkedHashSet(IEqualityComparer<T> comparer)
        {
            m_NullValue = null;
            m_Dictionary = new Dictionary<T, LinkedListNode<T>>(comparer);
            m_LinkedList = new LinkedList<T>();
        }

        public LinkedHashSet() : this(EqualityComparer<T>.Default)
        {
        }

        public void Add(T item)
        {
            // For non-nullable value types this check is always false, so only reference or
            // nullable types reach the null branch.
            if (object.ReferenceEquals(item, null))
            {
                if (m_NullValue == null)
                    m_NullValue = m_LinkedList.AddLast(item);
                else
                    throw new ArgumentException();
            }
            else
            {
                // ICollection.Add returns nothing, so a duplicate raises ArgumentException rather
                // than being skipped.
                if (m_Dictionary.ContainsKey(item))
                    throw new ArgumentException();

                m_Dictionary.Add(item, m_LinkedList.AddLast(item));
            }
        }

        public void Clear()
        {
            m_LinkedList.Clear();
            m_Dictionary.Clear();
            m_NullValue = null;
        }

        public bool Contains(T item)
        {
            return object.ReferenceEquals(item, null) ? m_NullValue != null : m_Dictionary.ContainsKey(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            m_LinkedList.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            // The list also holds the null item, so it gives the full count where the dictionary
            // would be one short.
            get { return m_LinkedList.Count; }
        }

        public bool IsReadOnly
        {
            get { return m_Dictionary.IsReadOnly; }
        }

        public bool Remove(T item)
        {
            if (object.ReferenceEquals(item, null))
            {
                if (m_NullValue != null)
                {
                    m_LinkedList.Remove(m_NullValue);
                    m_NullValue = null;
                    return true;
                }

                return false;
            }
            else
            {
                LinkedListNode<T> node;

                var found = m_Dictionary.TryGetValue(item, out node);
                if (found)
                {
                    // Both structures change together, so the list keeps the same items as the
                    // dictionary plus any null.
                    m_Dictionary.Remove(item);
                    m_LinkedList.Remove(node);
                }

                return found;
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return m_LinkedList.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
