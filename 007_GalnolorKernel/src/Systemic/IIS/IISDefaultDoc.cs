/*
 * Keeps an ordered list of names that are unique regardless of case, storing each trimmed name in
 * its own casing. A parallel list of lowercased keys mirrors the OrderedDictionary position by
 * position so IndexOf can return positions. Every change updates both collections together. A
 * property value is read from a comma-separated string and written back in the same form.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Galnolor.Kernel.Systemic.IIS
{
    public class IISDefaultDoc
    {
        /// <summary>
        /// Must stay at the same length and order as m_Items. Each entry is the lowercased, trimmed
        /// key stored at the same index there.
        /// </summary>
        private List<String> m_Keys;
        private OrderedDictionary m_Items;

        public IISDefaultDoc()
        {
            m_Keys = new List<String>();
            m_Items = new OrderedDictionary();
        }

        /// <summary>
        /// A null array gives an empty list. A null, blank or case-insensitive duplicate name
        /// throws ArgumentException.
        /// </summary>
        public IISDefaultDoc(params string[] names)
        {
            m_Keys = new List<string>();
            m_Items = new OrderedDictionary();
            if (names == null) return;
            for (int i = 0; i < names.Length; i++)
            {
                string name = names[i];
                if (name == null)
                    throw new ArgumentException("names");
                if ((name = name.Trim()).Length == 0)
                    throw new ArgumentException("names");
                string key = name.ToLower();
                if (m_Items.Contains(key))
                    throw new ArgumentException("names");
                m_Keys.Add(key);
                m_Items.Add(key, name);
            }
        }

        public int Count
        {
            get { return m_Items.Count; }
        }

        /// <summary>
        /// Returns the name in the casing it was stored with, not the lowercased key.
        /// </summary>
        public string this[int index]
        {
            get { return (string)m_Items[index]; }
        }

        /// <summary>
        /// Any non-string value gives an empty list. Blanks and repeats are skipped rather than
        /// thrown, so " index.htm, Default.htm,INDEX.HTM,," yields index.htm and Default.htm.
        /// </summary>
        public static IISDefaultDoc ParsePropertyValue(object value)
        {
            IISDefaultDoc doc = new IISDefaultDoc();
            if (value == null) return doc;
            if (value is string)
            {
                string content = (string)value;
                foreach (string name in content.Split(new Char[] { ',' }))
                {
                    string item = name.Trim();
                    if (item.Length == 0) continue;
                    if (doc.Contains(item)) continue;
                    doc.Add(item);
                }
            }
            return doc;
        }

        public bool Contains(string name)
        {
            if (name == null) return false;
            return m_Items.Contains(name.Trim().ToLower());
        }

        public int IndexOf(string name)
        {
            if (name == null) return -1;
            return m_Keys.IndexOf(name.Trim().ToLower());
        }

        /// <summary>
        /// Does the same checks as Add. m_Keys is changed first, so an index past Count throws
        /// there before m_Items is touched.
        /// </summary>
        public void Insert(int index, string name)
        {
            if (name == null)
                throw new ArgumentException("name");
            if ((name = name.Trim()).Length == 0)
                throw new ArgumentException("name");
            string key = name.ToLower();
            if (m_Items.Contains(key))
                throw new ArgumentException("name");
            m_Keys.Insert(index, key);
            m_Items.Insert(index, key, name);
        }

        public void Add(string name)
        {
            if (name == null)
                throw new ArgumentException("name");
            if ((name = name.Trim()).Length == 0)
                throw new ArgumentException("name");
            string key = name.ToLower();
            if (m_Items.Contains(key))
                throw new ArgumentException("name");
            m_Keys.Add(key);
            m_Items.Add(key, name);
        }

        public void Remove(string name)
        {
            if (name == null) return;
            string key = name.Trim().ToLower();
            if (m_Items.Contains(key))
            {
                m_Keys.Remove(key);
                m_Items.Remove(key);
            }
        }

        /// <summary>
        /// Both collections are indexed alike, and an out-of-range index throws from m_Keys before
        /// m_Items changes.
        /// </summary>
        public void RemoveAt(int index)
        {
            m_Keys.RemoveAt(index);
            m_Items.RemoveAt(index);
        }

        public void Clear()
        {
            m_Keys.Clear();
            m_Items.Clear();
        }

        /// <summary>
        /// Joins the stored names with "," and no spaces. An empty list gives "".
        /// </summary>
        public object ToPropertyValue()
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < m_Items.Count; i++)
            {
                if (i > 0) sb.Append(",");
                sb.Append(m_Items[i]);
            }
            return sb.ToString();
        }
    }
}
