/*
 * Keeps keyed values in a dictionary whose nodes also form a doubly linked list, so a value can be
 * fetched by key or handed out in rotation. Add puts a new key at the head. Assign takes the first
 * matching node from the head and moves it to the tail, so repeated calls cycle through the
 * entries. The dictionary and the list share the same nodes, and all changes happen under one
 * ReaderWriterLock. Assign needs the writer lock because searching reorders the list.
 */
namespace Galnolor.Kernel.Data
{
    using Galnolor.Kernel.Common;
    using System;
    using System.Collections.Generic;
    using System.Threading;

    public class AncientAssignPool<T1, T2>
    {
        /// <summary>
        /// Guards both m_Nodes and the list links, which must change together.
        /// </summary>
        private ReaderWriterLock m_DataLock;
        /// <summary>
        /// The next candidate for Assign; m_Tail is the most recently assigned or oldest entry.
        /// Head and tail are null only when the pool is empty.
        /// </summary>
        private _Node m_Head;
        /// <summary>
        /// Maps each key to its list node, so Get and Remove avoid walking the list.
        /// </summary>
        private Dictionary<T1, _Node> m_Nodes;
        private _Node m_Tail;

        public AncientAssignPool()
        {
            this.m_DataLock = new ReaderWriterLock();
            this.m_Head = null;
            this.m_Tail = null;
            this.m_Nodes = new Dictionary<T1, _Node>();
        }

        /// <summary>
        /// An existing key keeps its place in the rotation and only gets the new value. A new key
        /// goes to the head, so the next unfiltered Assign returns it. For example, adding a, b and
        /// c in turn leaves the order c, b, a.
        /// </summary>
        public void Add(T1 key, T2 value)
        {
            if (key == null)
            {
                throw new ArgumentNullException();
            }
            this.m_DataLock.AcquireWriterLock(-1);
            if (this.m_Nodes.ContainsKey(key))
            {
                this.m_Nodes[key].Value = value;
            }
            else
            {
                _Node node = this.Build(key, value);
                node.Next = this.m_Head;
                // An empty list makes the new node both head and tail.
                if (this.m_Head == null)
                {
                    this.m_Tail = node;
                }
                else
                {
                    this.m_Head.Previous = node;
                }
                this.m_Head = node;
                this.m_Nodes[key] = node;
            }
            this.m_DataLock.ReleaseWriterLock();
        }

        /// <summary>
        /// Returns the head value and moves that node to the tail. With order c, b, a this returns
        /// c and leaves b, a, c, so the next call returns b. Throws KeyNotFoundException when the
        /// pool is empty.
        /// </summary>
        public T2 Assign()
        {
            this.m_DataLock.AcquireWriterLock(-1);
            _Node node = this.Search<object>(null, default(object));
            this.m_DataLock.ReleaseWriterLock();
            if (node == null)
            {
                throw new KeyNotFoundException();
            }
            return node.Value;
        }

        /// <summary>
        /// Same rotation as Assign(), but returns absence instead of throwing on an empty pool.
        /// </summary>
        public T2 Assign(T2 absence)
        {
            this.m_DataLock.AcquireWriterLock(-1);
            _Node node = this.Search<object>(null, default(object));
            this.m_DataLock.ReleaseWriterLock();
            if (node != null)
            {
                return node.Value;
            }
            return absence;
        }

        /// <summary>
        /// Returns the first value from the head that the matcher accepts for pattern and rotates
        /// only that node to the tail; nodes it skipped keep their places. Throws
        /// KeyNotFoundException when nothing matches.
        /// </summary>
        public T2 Assign<T>(IMatcher<T2, T> matcher, T pattern)
        {
            if (matcher == null)
            {
                throw new ArgumentNullException();
            }
            this.m_DataLock.AcquireWriterLock(-1);
            _Node node = this.Search<T>(matcher, pattern);
            this.m_DataLock.ReleaseWriterLock();
            if (node == null)
            {
                throw new KeyNotFoundException();
            }
            return node.Value;
        }

        public T2 Assign<T>(IMatcher<T2, T> matcher, T pattern, T2 absence)
        {
            if (matcher == null)
            {
                throw new ArgumentNullException();
            }
            this.m_DataLock.AcquireWriterLock(-1);
            _Node node = this.Search<T>(matcher, pattern);
            this.m_DataLock.ReleaseWriterLock();
            if (node != null)
            {
                return node.Value;
            }
            return absence;
        }

        private _Node Build(T1 key, T2 value)
        {
            return new _Node { Key = key, Value = value };
        }

        public void Clear()
        {
            this.m_DataLock.AcquireWriterLock(-1);
            this.m_Head = null;
            this.m_Tail = null;
            this.m_Nodes.Clear();
            this.m_DataLock.ReleaseWriterLock();
        }

        /// <summary>
        /// Lookup by key does not change the rotation order.
        /// </summary>
        public T2 Get(T1 key)
        {
            this.m_DataLock.AcquireReaderLock(-1);
            if (this.m_Nodes.ContainsKey(key))
            {
                T2 local = this.m_Nodes[key].Value;
                this.m_DataLock.ReleaseReaderLock();
                return local;
            }
            this.m_DataLock.ReleaseReaderLock();
            throw new KeyNotFoundException();
        }

        public T2 Get(T1 key, T2 absence)
        {
            this.m_DataLock.AcquireReaderLock(-1);
            T2 local = this.m_Nodes.ContainsKey(key) ? this.m_Nodes[key].Value : absence;
            this.m_DataLock.ReleaseReaderLock();
            return local;
        }

        /// <summary>
        /// Lists keys head first, which is the order in which successive unfiltered Assign calls
        /// would hand them out.
        /// </summary>
        public List<T1> GetKeys()
        {
            this.m_DataLock.AcquireReaderLock(-1);
            List<T1> list = new List<T1>();
            for (_Node node = this.m_Head; node != null; node = node.Next)
            {
                list.Add(node.Key);
            }
            this.m_DataLock.ReleaseReaderLock();
            return list;
        }

        /// <summary>
        /// Unlinks the node by joining its neighbours and moves head or tail when the node sat at
        /// an end; an absent key is ignored.
        /// </summary>
        public void Remove(T1 key)
        {
            this.m_DataLock.AcquireWriterLock(-1);
            if (this.m_Nodes.ContainsKey(key))
            {
                _Node node = this.m_Nodes[key];
                if (node.Previous == null)
                {
                    this.m_Head = node.Next;
                }
                else
                {
                    node.Previous.Next = node.Next;
                }
                if (node.Next == null)
                {
                    this.m_Tail = node.Previous;
                }
                else
                {
                    node.Next.Previous = node.Previous;
                }
                this.m_Nodes.Remove(key);
            }
            this.m_DataLock.ReleaseWriterLock();
        }

        /// <summary>
        /// Walks from the head, and a null matcher accepts the first node. A found node that is not
        /// already the tail is unlinked and appended after m_Tail; a found tail stays where it is.
        /// The caller must hold the writer lock.
        /// </summary>
        private _Node Search<T>(IMatcher<T2, T> matcher, T pattern)
        {
            _Node node = null;
            for (_Node node2 = this.m_Head; node2 != null; node2 = node2.Next)
            {
                if ((matcher == null) || matcher.OnMacth(node2.Value, pattern))
                {
                    node = node2;
                    break;
                }
            }
            if ((node != null) && (node.Next != null))
            {
                if (node.Previous == null)
                {
                    this.m_Head = node.Next;
                }
                else
                {
                    node.Previous.Next = node.Next;
                }
                node.Next.Previous = node.Previous;
                node.Previous = this.m_Tail;
                node.Next = null;
                this.m_Tail.Next = node;
                this.m_Tail = node;
            }
            return node;
        }

        public int Count
        {
            get
            {
                this.m_DataLock.AcquireReaderLock(-1);
                int count = this.m_Nodes.Count;
                this.m_DataLock.ReleaseReaderLock();
                return count;
            }
        }

        private class _Node
        {
            public T1 Key;
            public _Node Next;
            public _Node Previous;
            public T2 Value;
        }
    }
}
