/*
 * Parses a string of the form "primary;key=value;key=value" into a primary part and a table of
 * parameters keyed by trimmed, lowercased names. An optional list of allowed names decides which
 * parameters the constructor keeps. Subclasses then read and change the parts through the
 * protected Primary property and indexer, and ToString joins them back into one string.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Galnolor.Kernel.Net
{
    public class ComplexSpecifier
    {
        private string m_Primary;
        private Dictionary<string, string> m_Secondarys;

        protected ComplexSpecifier(string content, string[] secondarys)
        {
            m_Primary = null;
            m_Secondarys = new Dictionary<string, string>();

            ParseContent(content, secondarys);
        }

        /// <summary>
        /// A null content leaves Primary null, and an empty one sets it to "". A null name list
        /// accepts every key, while a non-null list, even an empty one, keeps only the names in it.
        /// Segments with no '=' are dropped, and a repeated key keeps its last value. For example,
        /// "text/html; charset=UTF-8; q=1" with the list {"charset"} gives Primary "text/html" and
        /// charset "UTF-8", with q skipped.
        /// </summary>
        private void ParseContent(string content, string[] secondarys)
        {
            if (content == null)
                return;
            if (content.Length == 0)
            {
                m_Primary = "";
                return;
            }

            List<string> list = null;
            if (secondarys != null)
            {
                list = new List<string>();
                foreach (string v in secondarys)
                {
                    if (v == null) continue;
                    string secondary = v.Trim().ToLower();
                    if (secondary.Length != 0) list.Add(secondary);
                }
            }

            string[] descriptions = content.Split(new Char[] { ';' });
            m_Primary = descriptions[0];

            for (int i = 1; i < descriptions.Length; i++)
            {
                string desc = descriptions[i];
                int p = desc.IndexOf('=');
                if (p == -1) continue;
                string secondary = desc.Substring(0, p).Trim().ToLower();
                if ((list != null) && (!list.Contains(secondary)))
                    continue;
                p = p + 1;
                // When '=' is the last character, the value is "". Otherwise the text after '=' is
                // kept untrimmed, so "charset= UTF-8" stores " UTF-8".
                string value = (p == desc.Length) ? "" : desc.Substring(p);
                m_Secondarys[secondary] = value;
            }
        }

        protected string Primary
        {
            get { return m_Primary; }
            set { m_Primary = value; }
        }

        /// <summary>
        /// Keys are normalized the same way as during parsing, so "Charset " finds "charset".
        /// Reading returns null for a null or absent key, and writing null removes the entry.
        /// </summary>
        protected string this[string secondary]
        {
            get
            {
                if (secondary != null)
                {
                    secondary = secondary.Trim().ToLower();
                    if (m_Secondarys.ContainsKey(secondary))
                        return m_Secondarys[secondary];
                }
                return null;
            }

            set
            {
                if (secondary == null)
                    throw new ArgumentNullException();

                secondary = secondary.Trim().ToLower();
                if (value == null)
                {
                    m_Secondarys.Remove(secondary);
                    return;
                }

                m_Secondarys[secondary] = value;
            }
        }

        public virtual void Clear()
        {
            m_Primary = null;
            m_Secondarys.Clear();
        }

        /// <summary>
        /// Returns null when nothing is set. Segments are joined with no spaces in the dictionary's
        /// enumeration order, so "text/html; charset=UTF-8" comes back as
        /// "text/html;charset=UTF-8". With no primary, the result starts with ';'.
        /// </summary>
        public override string ToString()
        {
            if ((m_Primary == null) && (m_Secondarys.Count == 0))
                return null;

            StringBuilder sb = new StringBuilder();

            if (m_Primary != null) sb.Append(m_Primary);

            foreach (KeyValuePair<string, string> k in m_Secondarys)
            {
                sb.Append(";");
                sb.Append(k.Key);
                sb.Append("=");
                sb.Append(k.Value);
            }

            return sb.ToString();
        }
    }
}
