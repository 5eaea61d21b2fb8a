/*
 * Holds grade records in memory, keyed by grade code, and guards them with the BeginRead, EndRead,
 * BeginWrite and EndWrite calls inherited from TCoRwObject. Each writer adds, updates or removes
 * entries under a single write lock per call. Readers take a read lock, clone the matches so
 * callers never hold pooled objects, release the lock, and then sort the copies with a
 * TWbGradeComparer. Lookups pass the code through TrimString before searching the sorted list, and
 * the private helpers assume the caller already holds a lock. UpdateTime is a plain field that the
 * pool never sets after construction.
 */
using System;
using System.Collections.Generic;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;
using System.Collections.Specialized;

namespace Galnolor.IndustryWrapper.Grade
{
    /// <summary>
    /// 年级基本信息池。
    /// </summary>
    public class TWbGradePool : TCoRwObject
    {
        /// <summary>
        /// 数据队列
        /// </summary>
        private SortedList<string, TWbGradeItem> m_Items = null;
        /// <summary>
        /// 服务数据（有效性）
        /// </summary>
        private DateTime m_dtUpdateTime = DateTime.MinValue;
        /// <summary>
        /// Orders the arrays returned by every GetGrades overload and the entries gathered by
        /// GetGradeNames; the list itself stays in key order.
        /// </summary>
        private TWbGradeComparer m_Comparer = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public TWbGradePool()
        {
            // Sorted by grade code, so IndexOfKey is a binary search and GradeCodes comes out in
            // key order.
            m_Items = new SortedList<string, TWbGradeItem>();

            m_dtUpdateTime = DateTime.MinValue;

            m_Comparer = new TWbGradeComparer();
        }

        /// <summary>
        /// 年级数
        /// </summary>
        public int GradeCount
        {
            get
            {
                // Read under the lock so the count is not taken in the middle of a write.
                this.BeginRead();
                int nResult = m_Items.Count;
                this.EndRead();
                return nResult;
            }
        }
        /// <summary>
        /// 年级代码集合
        /// </summary>
        public string[] GradeCodes
        {
            get
            {
                this.BeginRead();
                // Copies the keys under the read lock so the array stays valid after later writes.
                // The order is the list's key order, not the comparer's.
                string[] keys = new string[m_Items.Count];
                for (int i = 0; i < m_Items.Count; i++)
                    keys[i] = m_Items.Keys[i];
                this.EndRead();
                return keys;
            }
        }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime UpdateTime
        {
            // Not guarded by the lock, unlike the items.
            get
            {
                return m_dtUpdateTime;
            }
            set
            {
                m_dtUpdateTime = value;
            }
        }

        #region private 操作
        /// <summary>
        /// 查询数据索引号
        /// </summary>
        /// <param name="strGradeCode"></param>
        /// <returns></returns>
        private int IndexOf(string strGradeCode)
        {
            // Searches for the code as returned by TrimString and gives -1 when it is absent. The
            // caller must already hold a lock.
            return m_Items.IndexOfKey(TCoStringAffair.TrimString(strGradeCode));
        }
        /// <summary>
        /// Returns the pooled object itself, not a copy. It is therefore used only inside a lock,
        /// and the public readers clone what it finds.
        /// </summary>
        private TWbGradeItem Locate(string strGradeCode)
        {
            int nIndex = IndexOf(strGradeCode);
            if (nIndex == -1)
                return null;
            else
                return m_Items.Values[nIndex];
        }
        #endregion

        #region public 操作
        /// <summary>
        /// 是否存在指定的年级
        /// </summary>
        /// <param name="strGradeCode"></param>
        /// <returns></returns>
        public bool IsExsitsGrade(string strGradeCode)
        {
            this.BeginRead();
            // Only the index is needed, so nothing is cloned.
            int nIndex = IndexOf(strGradeCode);
            this.EndRead();

            return nIndex != -1;
        }

        /// <summary>
        /// 添加或更新年级
        /// </summary>
        /// <param name="strGradeCode"></param>
        /// <param name="strGradeName"></param>
        /// <param name="SchoolStage"></param>
        /// <param name="nGradeNumber"></param>
        /// <param name="IsFail"></param>
        public void AddOrModifyGrade(string strGradeCode, string strGradeName, CoEnumerateInteger SchoolStage, int nGradeNumber, CoBooleanType IsFail)
        {
            // The lookup and the insert share one write lock, so two concurrent calls for the same
            // code cannot both insert it.
            this.BeginWrite();
            TWbGradeItem instance = Locate(strGradeCode);
            if (instance == null)
            {
                instance = new TWbGradeItem();
                instance.GradeCode = strGradeCode;
                instance.GradeName = strGradeName;
                instance.SchoolStage = SchoolStage;
                instance.GradeNumber = nGradeNumber;
                instance.IsFail = IsFail;
                m_Items.Add(instance.GradeCode, instance);
            }
            else
            {
                // An existing entry is updated in place; readers that cloned it earlier keep their
                // old values.
                instance.GradeCode = strGradeCode;
                instance.GradeName = strGradeName;
                instance.SchoolStage=SchoolStage;
                instance.GradeNumber = nGradeNumber;
                instance.IsFail = IsFail;
            }
            this.EndWrite();
        }
        /// <summary>
        /// 添加年级
        /// </summary>
        /// <param name="strGradeCode"></param>
        /// <param name="strGradeName"></param>
        /// <param name="SchoolStage"></param>
        /// <param name="nGradeNumber"></param>
        /// <param name="IsFail"></param>
        public void AddGrade(string strGradeCode, string strGradeName, CoEnumerateInteger SchoolStage, int nGradeNumber, CoBooleanType IsFail)
        {
            this.BeginWrite();
            // An existing code is left unchanged, not overwritten.
            if (IndexOf(strGradeCode) == -1)
            {
                TWbGradeItem instance = new TWbGradeItem();
                instance.GradeCode = strGradeCode;
                instance.GradeName = strGradeName;
                instance.SchoolStage = SchoolStage;
                instance.GradeNumber = nGradeNumber;
                instance.IsFail = IsFail;
                m_Items.Add(instance.GradeCode, instance);
            }
            this.EndWrite();
        }
        /// <summary>
        /// 更新年级
        /// </summary>
        /// <param name="strGradeCode"></param>
        /// <param name="strGradeName"></param>
        /// <param name="SchoolStage"></param>
        /// <param name="nGradeNumber"></param>
        /// <param name="IsFail"></param>
        public void ModifyGrade(string strGradeCode, string strGradeName, CoEnumerateInteger SchoolStage, int nGradeNumber, CoBooleanType IsFail)
        {
            this.BeginWrite();
            TWbGradeItem instance = Locate(strGradeCode);
            // A code that is not in the pool is ignored.
            if (instance != null)
            {
                instance.GradeCode = strGradeCode;
                instance.GradeName = strGradeName;
                instance.SchoolStage = SchoolStage;
                instance.GradeNumber = nGradeNumber;
                instance.IsFail = IsFail;
            }
            this.EndWrite();
        }
        /// <summary>
        /// 移除指定的年级
        /// </summary>
        /// <param name="strGradeCode"></param>
        public void RemoveGrade(string strGradeCode)
        {
            this.BeginWrite();
            int nIndex = IndexOf(strGradeCode);
            // A missing code is ignored.
            if (nIndex != -1)
            {
                m_Items.RemoveAt(nIndex);
            }
            this.EndWrite();
        }
        /// <summary>
        /// 批量移除指定的年级
        /// </summary>
        /// <param name="GradeCodes"></param>
        public void RemoveGrade(string[] GradeCodes)
        {
            // Null or empty input returns before the lock is taken.
            if (GradeCodes == null) return;
            if (GradeCodes.Length == 0) return;

            // A single write lock is held for the whole batch rather than one per code.
            this.BeginWrite();
            for (int i = 0; i < GradeCodes.Length; i++)
            {
                int nIndex = IndexOf(GradeCodes[i]);
                if (nIndex != -1)
                    m_Items.RemoveAt(nIndex);
            }
            this.EndWrite();
        }
        /// <summary>
        /// 获取年级
        /// </summary>
        /// <param name="strGradeCode"></param>
        /// <returns></returns>
        public TWbGradeItem GetGrade(string strGradeCode)
        {
            this.BeginRead();
            TWbGradeItem instance = Locate(strGradeCode);
            // Cloned under the lock so the caller can change the result without touching the pool;
            // null when the code is absent.
            if (instance != null)
                instance = (TWbGradeItem)instance.Clone();
            this.EndRead();

            return instance;
        }
        /// <summary>
        /// 获取名称
        /// </summary>
        /// <param name="strGradeCode"></param>
        /// <returns></returns>
        public string GetGradeName(string strGradeCode)
        {
            this.BeginRead();
            TWbGradeItem instance = Locate(strGradeCode);
            // A missing code gives an empty string, not null, unlike GetGrade.
            string strResult = instance == null ? "" : instance.GradeName;
            this.EndRead();

            return strResult;
        }
        /// <summary>
        /// 批量获取年级名称
        /// </summary>
        /// <param name="GradeCodes"></param>
        /// <returns></returns>
        public Dictionary<string, string> GetGradeNames(string[] GradeCodes)
        {
            if (GradeCodes == null || GradeCodes.Length == 0)
                return new Dictionary<string, string>();

            // Codes are filtered through PickStrings first. If none remain, an empty dictionary is
            // returned without taking the lock.
            StringCollection codes = TCoStringSetAffair.PickStrings(GradeCodes, true, true, true, true);
            if (codes.Count == 0)
                return new Dictionary<string, string>();

            List<TWbGradeItem> items = new List<TWbGradeItem>();
            this.BeginRead();
            for (int i = 0; i < codes.Count; i++)
            {
                TWbGradeItem instance = Locate(codes[i]);
                if (instance != null)
                    items.Add((TWbGradeItem)instance.Clone());
            }
            this.EndRead();
            // Sorting runs on the copies after EndRead, which keeps the lock short.
            items.Sort(m_Comparer);

            // Entries are added in comparer order, and a code the pool lacks simply has no entry.
            Dictionary<string, string> mapResult = new Dictionary<string, string>();
            foreach (TWbGradeItem instance in items)
                mapResult.Add(instance.GradeCode, instance.GradeName);

            return mapResult;
        }
        /// <summary>
        /// 筛选不同年级
        /// </summary>
        /// <param name="IsFail"></param>
        /// <returns></returns>
        public TWbGradeItem[] GetGrades(CoBooleanType IsFail)         
        {
            // Unknown means no filter, so every grade is returned.
            if (IsFail ==CoBooleanType.Unknown)
                return GetGrades();

            List<TWbGradeItem> items = new List<TWbGradeItem>();
            this.BeginRead();
            for (int i = 0; i < m_Items.Count; i++)
            {
                // True or False keeps only the grades whose flag matches exactly.
                if(m_Items.Values[i].IsFail == IsFail)
                    items.Add((TWbGradeItem)m_Items.Values[i].Clone());
            }
            this.EndRead();
            items.Sort(m_Comparer);

            return items.ToArray();
        }
        /// <summary>
        /// 获取所有年级
        /// </summary>
        /// <returns></returns>
        public TWbGradeItem[] GetGrades()
        {
            List<TWbGradeItem> items = new List<TWbGradeItem>();
            this.BeginRead();
            for (int i = 0; i < m_Items.Count; i++)
                items.Add((TWbGradeItem)m_Items.Values[i].Clone());
            this.EndRead();
            items.Sort(m_Comparer);

            return items.ToArray();
        }
        /// <summary>
        /// 按学制选择年级
        /// </summary>
        /// <param name="term">学制</param>
        /// <returns>满足学制要求的年级数组</returns>
        public TWbGradeItem[] GetGrades(WbTermEnum term)
        {
            List<TWbGradeItem> items = new List<TWbGradeItem>();
            this.BeginRead();
            for (int i = 0; i < m_Items.Count; i++)
            {
                CoEnumerateInteger SchoolStage = m_Items.Values[i].SchoolStage;
                // Matches on the stage's integer value. For example, a term whose enum value is 3
                // picks the grades whose SchoolStage.Value is 3.
                if (SchoolStage.Value == (int)term)
                    items.Add((TWbGradeItem)m_Items.Values[i].Clone());
            }
            this.EndRead();

            items.Sort(m_Comparer);

            return items.ToArray();
        }
        /// <summary>
        /// 批量选择年级
        /// </summary>
        /// <param name="GradeCodes"></param>
        /// <returns></returns>
        public TWbGradeItem[] GetGrades(string[] GradeCodes)
        {
            if (GradeCodes == null || GradeCodes.Length == 0)
                return new TWbGradeItem[0];

            // Uses the same code filtering as GetGradeNames. Codes not in the pool are skipped, so
            // the array can be shorter than the input.
            StringCollection codes = TCoStringSetAffair.PickStrings(GradeCodes, true, true, true, true);
            if (codes.Count == 0)
                return new TWbGradeItem[0];

            List<TWbGradeItem> items = new List<TWbGradeItem>();
            this.BeginRead();
            for (int i = 0; i < codes.Count; i++)
            {
                TWbGradeItem instance = Locate(codes[i]);
                if (instance != null)
                    items.Add((TWbGradeItem)instance.Clone());
            }
            this.EndRead();
            items.Sort(m_Comparer);

            return items.ToArray();
        }

        /// <summary>
        /// 清空内存数据
        /// </summary>
        public void Clear()
        {
            this.BeginWrite();
            // Only the items are removed; UpdateTime keeps its value.
            m_Items.Clear();
            this.EndWrite();
        }

        #endregion
    }
}
