/*
 * Holds an ordered, editable list of TBoFieldMap<T> entries keyed by a field value of type T. It
 * exposes the list as an ICollection plus index-based list operations. Lookups by field scan the
 * list in order and return the first entry whose MapField compares equal to the requested field,
 * skipping null entries. The list is the only state. Binary serialization stores it under the
 * "Maps" key, XML serialization writes it with one XmlSerializer for the whole list, and both
 * replace the list on load.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Galnolor.CoBusiness
{
    [Serializable]
    public class TBoFieldMaps<T> : TBoDatum, ICollection<TBoFieldMap<T>>
        where T : struct, IComparable
    {
        /// <summary>
        /// Backing list; it can hold null entries and repeated fields, since Add and Insert check
        /// for neither.
        /// </summary>
        private List<TBoFieldMap<T>> m_Maps;

        public TBoFieldMaps()
        {
            this.m_Maps = new List<TBoFieldMap<T>>();
        }

        public TBoFieldMaps(params TBoFieldMap<T>[] maps)
            : this()
        {
            if (maps != null)
            {
                for (int nIndex = 0; nIndex < maps.Length; nIndex++)
                    this.m_Maps.Add(maps[nIndex]);
            }
        }

        public TBoFieldMaps(TBoFieldMaps<T> reference) : this()
        {
            if (reference != null)
            {
                // Each entry is cloned, so edits to maps in the copy do not reach the reference's
                // maps; a null reference gives an empty collection.
                for (int nIndex = 0; nIndex < reference.Count; nIndex++)
                    this.m_Maps.Add((TBoFieldMap<T>)reference[nIndex].Clone());
            }
        }

        protected TBoFieldMaps(SerializationInfo info, StreamingContext context) : 
            base(info, context) 
        {
            
        }
        
        #region Public Methods

        public void Add(TBoFieldMap<T> map)
        {
            this.m_Maps.Add(map);
        }

        public void Clear()
        {
            this.m_Maps.Clear();
        }

        public bool Contains(TBoFieldMap<T> map)
        {
            // Uses the list's equality test, which calls TBoFieldMap<T>.Equals, so a match depends
            // on how that type defines equality.
            return this.m_Maps.Contains(map);
        }

        public void CopyTo(TBoFieldMap<T>[] array, int nArrayIndex)
        {
            this.m_Maps.CopyTo(array, nArrayIndex);
        }

        public int Count
        {
            get { return this.m_Maps.Count; }
        }

        public bool IsReadOnly
        {
            // Reports the backing List's flag, which is false for List<T>.
            get { return ((ICollection<TBoFieldMap<T>>)this.m_Maps).IsReadOnly; }
        }

        public bool Remove(TBoFieldMap<T> item)
        {
            return this.m_Maps.Remove(item);
        }

        #endregion

        #region IEnumerable<TBoFieldMap<T>> 成员

        public IEnumerator<TBoFieldMap<T>> GetEnumerator()
        {
            return this.m_Maps.GetEnumerator();
        }

        #endregion

        #region IEnumerable 成员

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }

        #endregion

        #region ISerializable 成员

        protected override void Deserialize(SerializationInfo info, StreamingContext context)
        {
            this.m_Maps = (List<TBoFieldMap<T>>)info.GetValue("Maps", typeof(List<TBoFieldMap<T>>));
        }

        protected override void Serialize(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Maps", this.m_Maps, typeof(List<TBoFieldMap<T>>));
        }

        #endregion

        #region IXmlSerializable 成员

        protected override void XmlDeserialize(XmlReader reader)
        {
            XmlSerializer serializer;

            //Maps
            serializer = new XmlSerializer(typeof(List<TBoFieldMap<T>>));
            // Replaces the whole list with the deserialized one, dropping any entries already
            // held.
            this.m_Maps = (List<TBoFieldMap<T>>)serializer.Deserialize(reader);
        }

        protected override void XmlSerialize(XmlWriter writer)
        {
            XmlSerializer serializer;

            serializer = new XmlSerializer(typeof(List<TBoFieldMap<T>>));
            serializer.Serialize(writer, this.m_Maps);
        }

        #endregion

        #region Public Properties

        public virtual TBoFieldMap<T> this[int nIndex]
        {
            get { return this.m_Maps[nIndex]; }
            set { this.m_Maps[nIndex] = value; }
        }

        public virtual TBoFieldMap<T> this[T field]
        {
            get 
            {
                for (int nIndex = 0; nIndex < this.m_Maps.Count; nIndex++)
                {
                    TBoFieldMap<T> map = this.m_Maps[nIndex];
                    if (map == null) continue;
                    // Matching uses CompareTo, so any IComparable struct works as a key. When
                    // fields repeat, the earliest entry wins, and null is returned when nothing
                    // matches.
                    if (map.MapField.CompareTo(field) == 0) return map;
                }

                return null;
            }
        }

        #endregion

        #region ICloneable 成员

        public override object Clone()
        {
            // Goes through the copy constructor, so every map is cloned as well.
            return new TBoFieldMaps<T>(this);
        }

        #endregion

        #region Public Methods

        public virtual int IndexOf(TBoFieldMap<T> map)
        {
            return this.m_Maps.IndexOf(map);
        }

        public virtual void Insert(int nIndex, TBoFieldMap<T> map)
        {
            this.m_Maps.Insert(nIndex, map);
        }

        public virtual int FindIndex(T mapField)
        {
            Predicate<TBoFieldMap<T>> predic = delegate(TBoFieldMap<T> item)
            {
                if (item == null) return false;
                return item.MapField.CompareTo(mapField) == 0;
            };

            // Same match rule as the field indexer, but returns the position, or -1 when no entry
            // matches.
            return this.m_Maps.FindIndex(predic);
        }

        public virtual void RemoveAt(int nIndex)
        {
            this.m_Maps.RemoveAt(nIndex);
        }

        #endregion
    }
}
