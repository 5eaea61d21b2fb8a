/*
 * Groups the entries of one lexicon type into sorts, held in a SortedList of TWbAppLemmaSort
 * objects keyed by trimmed sort code. Add creates a sort on first use and hands the entry to it.
 * Remove drops a sort once its last entry is gone, and Clone rebuilds a copy through Add. Count,
 * LemmaSorts and the integer indexer all follow the list's key order, so positions shift when
 * sorts are added or removed.
 */
using System;
using System.Collections.Generic;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;


namespace Galnolor.BasicWrapper.AppLexical
{
    /// <summary>
    /// 应用辞库封装条目类。
    /// </summary>
    public sealed class TWbAppLexicalItem : ICloneable
    {
        private CoEnumerateInteger m_LexicaType;
        /// <summary>
        /// Maps sort code to sort. Every method that reads or writes a key trims the code first, so
        /// padded codes still match.
        /// </summary>
        private SortedList<string, TWbAppLemmaSort> m_Sorts;

        /// <summary>
        /// 构造器。
        /// </summary>
        /// <param name="lexicaType">词库类型</param>
        public TWbAppLexicalItem(CoEnumerateInteger lexicaType)
        {
            m_LexicaType = lexicaType;
            m_Sorts = new SortedList<string, TWbAppLemmaSort>();
        }

        #region 内部方法  //深度赋值
        /// <summary>
        /// 复制本实例对象到新的对象实例中。
        /// </summary>
        /// <returns>对象实例</returns>
        public object Clone()
        {
            // Builds new sort objects by replaying every entry through Add, so the clone shares no
            // TWbAppLemmaSort with this item.
            TWbAppLexicalItem clone = new TWbAppLexicalItem(m_LexicaType);
            for (int index = 0; index < m_Sorts.Count; ++index)
            {
                TWbAppLemmaSort sort = m_Sorts.Values[index];
                for (int indexB = 0; indexB < sort.Count; ++indexB)
                {
                    TWbAppLemmaItem item = sort[indexB];
                    clone.Add(sort.LemmaSort, item.LemmaCode, item.LemmaState, item.LemmaText);
                }
            }
            return clone;
        }
        #endregion

        #region 公共方法或属性

        #region 信息定义

        /// <summary>
        /// 词库类型。
        /// </summary>
        /// <returns>词库类型</returns>
        public CoEnumerateInteger LexicaType
        {
            get { return m_LexicaType; }
        }

        /// <summary>
        /// 保证的条目种类数量。
        /// </summary>
        /// <returns>保证的条目种类数量</returns>
        public int Count
        {
            // Counts sorts, not entries; each TWbAppLemmaSort reports its own entry count.
            get { return m_Sorts.Count; }
        }

        /// <summary>
        /// 取得条目分类编码集。
        /// </summary>
        /// <returns>条目分类编码集</returns>
        public string[] LemmaSorts
        {
            get
            {
                string[] results = new string[m_Sorts.Count];
                // Returns a new array, so changing it doesn't alter the item's keys.
                m_Sorts.Keys.CopyTo(results, 0);
                return results;
            }
        }

        /// <summary>
        /// 采用索引查询条目分类信息。
        /// </summary>
        /// <param name="nIndex">索引</param>
        /// <returns>条目分类信息</returns>
        public TWbAppLemmaSort this[int nIndex]
        {
            get
            {
                // An out-of-range index gives null instead of throwing.
                if (nIndex < 0 || nIndex >= m_Sorts.Count) return null;
                return m_Sorts.Values[nIndex];
            }
        }

        /// <summary>
        /// 采用分类编码查询条目分类信息。
        /// </summary>
        /// <param name="strLemmaSort">分类编码</param>
        /// <returns>条目分类信息</returns>
        public TWbAppLemmaSort this[string strLemmaSort]
        {
            get
            {
                strLemmaSort = TCoStringAffair.TrimString(strLemmaSort);
                // An unknown code gives null rather than a KeyNotFoundException.
                if (m_Sorts.ContainsKey(strLemmaSort)) return m_Sorts[strLemmaSort];
                return null;
            }
        }

        /// <summary>
        /// 检查现有的应用辞库中是否包含条目的详细信息。
        /// </summary>
        /// <param name="strLemmaSort">条目分类编码</param>
        /// <param name="strLemmaCode">条目编码</param>
        /// <returns>True表示存在，False表示没有对应的记录</returns>
        public bool IsExists(string strLemmaSort, string strLemmaCode)
        {
            strLemmaSort = TCoStringAffair.TrimString(strLemmaSort);
            // Entry lookup inside the sort is left to TWbAppLemmaSort.IsExists; a missing sort
            // simply means false.
            if (m_Sorts.ContainsKey(strLemmaSort)) return m_Sorts[strLemmaSort].IsExists(strLemmaCode);
            return false;
        }

        #endregion

        #region 信息操作

        /// <summary>
        /// 将一条新的详细信息记录添加到条目信息中，已有记录时直接进行覆盖。
        /// 禁用的Api，请使用Add(string strLemmaSort, string strLemmaCode, CoEnumerateInteger LemmaState, string strLemmaText)。
        /// </summary>
        /// <param name="strLemmaSort">条目分类编码</param>
        /// <param name="strLemmaCode">条目编码</param>
        /// <param name="strLemmaText">条目文本</param>
        [Obsolete]
        public void Add(string strLemmaSort, string strLemmaCode, string strLemmaText)
        {
            // Forwards with CoEnumerateInteger.Default as the state.
            Add(strLemmaSort, strLemmaCode, CoEnumerateInteger.Default, strLemmaText);
        }

        /// <summary>
        /// 将一条新的详细信息记录添加到条目信息中，已有记录时直接进行覆盖。
        /// </summary>
        /// <param name="strLemmaSort">条目分类编码</param>
        /// <param name="strLemmaCode">条目编码</param>
        /// <param name="LemmaState">条目状态</param>
        /// <param name="strLemmaText">条目文本</param>
        public void Add(string strLemmaSort, string strLemmaCode, CoEnumerateInteger LemmaState, string strLemmaText)
        {
            strLemmaSort = TCoStringAffair.TrimString(strLemmaSort);
            // An Unknown state is stored as Default, so entries added here never keep Unknown.
            if (LemmaState == CoEnumerateInteger.Unknown) LemmaState = CoEnumerateInteger.Default;
            TWbAppLemmaSort sort;
            if (m_Sorts.ContainsKey(strLemmaSort))
                sort = m_Sorts[strLemmaSort];
            else
            {
                sort = new TWbAppLemmaSort(strLemmaSort);
                m_Sorts.Add(strLemmaSort, sort);
            }
            // Handling of the entry, including one whose code already exists, is left to
            // TWbAppLemmaSort.Add.
            sort.Add(strLemmaCode, LemmaState, strLemmaText);
        }

        /// <summary>
        /// 根据条目分类编码和条目编码删除条目详细信息。
        /// </summary>
        /// <param name="strLemmaSort">条目分类编码</param>
        /// <param name="strLemmaCode">条目编码</param>
        public void Remove(string strLemmaSort, string strLemmaCode)
        {
            strLemmaSort = TCoStringAffair.TrimString(strLemmaSort);
            if (m_Sorts.ContainsKey(strLemmaSort))
            {
                TWbAppLemmaSort sort = m_Sorts[strLemmaSort];
                sort.Remove(strLemmaCode);
                // Dropping the emptied sort keeps Count and LemmaSorts from listing sorts with no
                // entries.
                if (sort.Count == 0) m_Sorts.Remove(strLemmaSort);
            }
        }

        /// <summary>
        /// 根据条目分类编码删除全部该编码相关的条目详细信息。
        /// </summary>
        /// <param name="strLemmaSort">条目分类编码</param>
        public void Remove(string strLemmaSort)
        {
            // Removes the whole sort; a code with no sort is ignored, since SortedList.Remove then
            // does nothing.
            m_Sorts.Remove(TCoStringAffair.TrimString(strLemmaSort));
        }

        /// <summary>
        /// 清除条目集合中的所有内容。
        /// </summary>
        public void Clear()
        {
            m_Sorts.Clear();
        }

        #endregion

        #endregion

    }
}
