/*
 * Groups lemma entries by sort name in a SortedList keyed by the trimmed sort name, each value
 * being a TWbLemmaSort that holds the lemmas. A sort is created by the first Add that names it and
 * is dropped when the two-argument Remove takes out its last lemma. Clone rebuilds the whole
 * structure through Add, so the copy gets its own sort objects.
 */
using System;
using System.Collections.Generic;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.BasicWrapper.Lexical
{
    public sealed class TWbLexicalItem : ICloneable
    {
        private CoEnumerateInteger m_LexicaType;
        private DateTime m_dtUpdateTime;
        private SortedList<string, TWbLemmaSort> m_Sorts;


        public TWbLexicalItem(CoEnumerateInteger lexicaType)
        {
            m_LexicaType = lexicaType;
            m_dtUpdateTime = DateTime.Now;

            m_Sorts = new SortedList<string, TWbLemmaSort>();
        }

        public object Clone()
        {
            // The clone's UpdateTime is not copied. It gets DateTime.Now from the constructor.
            TWbLexicalItem oInstance = new TWbLexicalItem(m_LexicaType);

            for (int i = 0; i < m_Sorts.Count; i++)
            {
                TWbLemmaSort oSort = m_Sorts.Values[i];

                for (int j = 0; j < oSort.Count; j++)
                {
                    TWbLemmaItem oLemma = oSort[j];

                    oInstance.Add(oSort.LemmaSort, oLemma.LemmaCode, oLemma.LemmaState, oLemma.LemmaText);
                }
            }

            return oInstance;
        }

        public CoEnumerateInteger LexicaType
        {
            get { return m_LexicaType; }
        }
        public DateTime UpdateTime
        {
            get { return m_dtUpdateTime; }
            set { m_dtUpdateTime = value; }
        }


        /// <summary>
        /// Counts sorts, not lemmas.
        /// </summary>
        public int Count
        {
            get { return m_Sorts.Count; }
        }

        public string[] LemmaSorts
        {
            get
            {
                string[] arrKeys = new string[m_Sorts.Count];
                m_Sorts.Keys.CopyTo(arrKeys, 0);

                return arrKeys;
            }
        }

        /// <summary>
        /// Indexes follow the sorted key order. An index outside the range returns null instead of
        /// throwing.
        /// </summary>
        public TWbLemmaSort this[int nIndex]
        {
            get 
            {
                if ((nIndex < 0) || (nIndex >= m_Sorts.Count))
                    return null;

                return m_Sorts.Values[nIndex];
            }
        }
        /// <summary>
        /// The key is trimmed before lookup, so " A " finds sort "A". An unknown sort returns null.
        /// </summary>
        public TWbLemmaSort this[string strLemmaSort] 
        {
            get
            {
                strLemmaSort = TCoStringAffair.TrimString(strLemmaSort);

                if (m_Sorts.ContainsKey(strLemmaSort))
                    return m_Sorts[strLemmaSort];

                return null;
            }
        }

        public bool IsExists(string strLemmaSort, string strLemmaCode)
        {
            strLemmaSort = TCoStringAffair.TrimString(strLemmaSort);

            if (m_Sorts.ContainsKey(strLemmaSort))
                return m_Sorts[strLemmaSort].IsExists(strLemmaCode);

            return false;
        }

        [Obsolete] 
        public void Add(string strLemmaSort, string strLemmaCode, string strLemmaText) 
        {
            Add(strLemmaSort, strLemmaCode, CoEnumerateInteger.Default, strLemmaText);
        }
        /// <summary>
        /// A state of Unknown is stored as Default. A new sort is registered under the trimmed name
        /// before the lemma is added to it.
        /// </summary>
        public void Add(string strLemmaSort, string strLemmaCode, CoEnumerateInteger LemmaState, string strLemmaText)
        {
            strLemmaSort = TCoStringAffair.TrimString(strLemmaSort);

            if (LemmaState == CoEnumerateInteger.Unknown)
                LemmaState = CoEnumerateInteger.Default;

            TWbLemmaSort oLemmaSort;
            if (m_Sorts.ContainsKey(strLemmaSort))
                oLemmaSort = m_Sorts[strLemmaSort];
            else
            {
                oLemmaSort = new TWbLemmaSort(strLemmaSort);

                m_Sorts.Add(strLemmaSort, oLemmaSort);
            }

            oLemmaSort.Add(strLemmaCode, LemmaState, strLemmaText);
        }

        public void Remove(string strLemmaSort, string strLemmaCode)
        {
            strLemmaSort = TCoStringAffair.TrimString(strLemmaSort);

            if (m_Sorts.ContainsKey(strLemmaSort))
            {
                TWbLemmaSort oLemmaSort = m_Sorts[strLemmaSort];
                oLemmaSort.Remove(strLemmaCode);

                // Removing the last lemma also removes its sort, so Count and LemmaSorts never
                // list an empty sort left by this method.
                if (oLemmaSort.Count == 0)
                    m_Sorts.Remove(strLemmaSort);
            }
        }
        public void Remove(string strLemmaSort)
        {
            m_Sorts.Remove(TCoStringAffair.TrimString(strLemmaSort));
        }

        public void Clear()
        {
            m_Sorts.Clear();
        }
    }
}
