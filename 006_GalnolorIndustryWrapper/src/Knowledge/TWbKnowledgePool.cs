/*
 * Keeps an in-memory snapshot of knowledge items in a SortedList keyed by id. Every read of the
 * list happens between BeginRead and EndRead, and every change between BeginWrite and EndWrite,
 * from the TCoRwObject base. The add, modify and remove methods find entries through IndexOf and
 * Locate, which trim the id. The getters return Clone() results, so callers never receive the
 * stored instances. UpdateTime is a plain property that nothing else in the class uses.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Knowledge
{
    //知识点的快照
    //线程安全：通过读写锁，派生自读写线程对象TCoRwObject
    public class TWbKnowledgePool : TCoRwObject
    {
        //知识点池――快照
        private SortedList<string, TWbKnowledgeItem> m_Items;

        //节点容器
        private TCoChainVessel m_ChainVessel;

        //上次更新快照时间
        private DateTime m_dtUpdateTime;

        public TWbKnowledgePool()
        {
            m_Items = new SortedList<string, TWbKnowledgeItem>();
            m_ChainVessel = new TCoChainVessel();
            m_dtUpdateTime = DateTime.MinValue;
        }
        public int KnowledgeCount
        {
            // The count is read under the lock and returned after release.
            get { BeginRead(); int count = m_Items.Count;EndRead(); return count; }
        }
        /// <summary>
        /// Ids come back as a new array in the sorted key order of the list.
        /// </summary>
        public string[] KnowLedgIds
        {
            get
            {
                StringCollection ids = new StringCollection();
                BeginRead();
                string[] strResults = new string[m_Items.Count];
                for (int i = 0; i < m_Items.Count; i++)
                    strResults[i] = m_Items.Keys[i];
                EndRead();
                return strResults;
            }
        }
        public DateTime UpdateTime
        {
            get { return m_dtUpdateTime; }
            set { m_dtUpdateTime = value; }
        }

        private int IndexOf(string strKnowLedgId)
        {
            // The id is trimmed before lookup, as the KnowLedgId setter does for the stored ids.
            return m_Items.IndexOfKey(TCoStringAffair.TrimString(strKnowLedgId));
        }
        /// <summary>
        /// Returns the stored instance, not a copy. Callers must hold the lock, as each caller here
        /// does.
        /// </summary>
        private TWbKnowledgeItem Locate(string strKnowLedgId)
        {
            int index = IndexOf(strKnowLedgId);
            if (index == -1) return null;
            return m_Items.Values[index];
        }




        public bool IsExsitsKnowledge(string strKnowLedgId)
        {
            BeginRead();
            int index = IndexOf(strKnowLedgId);
            EndRead();
            // IndexOfKey gives -1 for an absent key.
            return !(index == -1);
        }



        public void AddOrModifyKnowledge(string strKnowLedgId,
            string strKnowLedgeName,
            string strCourseCode,
            string strChapterCode,
            CoBooleanType bDifficultySian,
            CoBooleanType bEmphasisSign,
            string strPreposeKnowLedgId,
            CoBooleanType IsFail)
        {
            BeginWrite();
            //先从记录池子里查找该知识点，如果存在则修改，如果没有记录则增加
            TWbKnowledgeItem item = Locate(strKnowLedgId);
            // Add is reached only when the lookup by the trimmed id found nothing, so it cannot
            // meet an existing key. An existing entry is updated in place, and copies handed out
            // earlier keep their old values.
            if (item == null)
            {
                item = new TWbKnowledgeItem();
                item.KnowLedgId = strKnowLedgId;
                item.KnowLedgeName = strKnowLedgeName;
                item.CourseCode = strCourseCode;
                item.ChapterCode = strChapterCode;
                item.DifficultySian = bDifficultySian;
                item.EmphasisSign = bEmphasisSign;
                item.PreposeKnowLedgId = strPreposeKnowLedgId;
                item.IsFail = IsFail;
                // Keyed by the id as the item holds it.
                m_Items.Add(item.KnowLedgId, item);
            }
            else
            {
                item.KnowLedgId = strKnowLedgId;
                item.KnowLedgeName = strKnowLedgeName;
                item.CourseCode = strCourseCode;
                item.ChapterCode = strChapterCode;
                item.DifficultySian = bDifficultySian;
                item.EmphasisSign = bEmphasisSign;
                item.PreposeKnowLedgId = strPreposeKnowLedgId;
                item.IsFail = IsFail;
            }
            EndWrite();
        }

        /// <summary>
        /// Unlike AddOrModifyKnowledge, an id that is already present leaves the existing entry
        /// unchanged.
        /// </summary>
        public void AddKnowledge(string strKnowLedgId,
           string strKnowLedgeName,
           string strCourseCode,
           string strChapterCode,
           CoBooleanType bDifficultySian,
           CoBooleanType bEmphasisSign,
           string strPreposeKnowLedgId,
           CoBooleanType IsFail)
        {
            BeginWrite();
            //先从记录池子里查找该知识点，如果没有记录则增加
            if (IndexOf(strKnowLedgId) == -1)
            {
                TWbKnowledgeItem item = new TWbKnowledgeItem();
                item.KnowLedgId = strKnowLedgId;
                item.KnowLedgeName = strKnowLedgeName;
                item.CourseCode = strCourseCode;
                item.ChapterCode = strChapterCode;
                item.DifficultySian = bDifficultySian;
                item.EmphasisSign = bEmphasisSign;
                item.PreposeKnowLedgId = strPreposeKnowLedgId;
                item.IsFail = IsFail;
                m_Items.Add(item.KnowLedgId, item);
            }
            EndWrite();
        }

        public void ModifyKnowledge(string strKnowLedgId,
            string strKnowLedgeName,
            string strCourseCode,
            string strChapterCode,
            CoBooleanType bDifficultySian,
            CoBooleanType bEmphasisSign,
            string strPreposeKnowLedgId,
            CoBooleanType IsFail)
        {
            BeginWrite();
            //先从记录池子里查找该知识点，如果存在则修改
            TWbKnowledgeItem item = Locate(strKnowLedgId);
            // An id that is not in the pool is ignored, and nothing is added.
            if (item != null)
            {
                item.KnowLedgId = strKnowLedgId;
                item.KnowLedgeName = strKnowLedgeName;
                item.CourseCode = strCourseCode;
                item.ChapterCode = strChapterCode;
                item.DifficultySian = bDifficultySian;
                item.EmphasisSign = bEmphasisSign;
                item.PreposeKnowLedgId = strPreposeKnowLedgId;
                item.IsFail = IsFail;
            }
            EndWrite();
        }


        public void RemoveKnowledge(string strKnowLedgId)
        {
            BeginWrite();
            //先从记录池子里查找该知识点
            int index = IndexOf(strKnowLedgId);
            // A missing id is ignored.
            if (index != -1)
            {
                //知识点值从列表里删除
                m_Items.RemoveAt(index);
            }
            EndWrite();
        }

        public void RemoveKnowledge(string[] KnowLedgIds)
        {
            // Null or empty input returns without taking the lock. The whole batch is removed
            // under one write lock, and ids that are not found, including a repeat of one already
            // removed, are skipped.
            if (KnowLedgIds == null) return;
            if (KnowLedgIds.Length == 0) return;

            BeginWrite();

            for (int i = 0; i < KnowLedgIds.Length; i++)
            {
                //先从记录池子里查找目标知识点
                int index = IndexOf(KnowLedgIds[i]);
                if (index != -1)
                    m_Items.RemoveAt(index);
            }

            EndWrite();
        }


        public TWbKnowledgeItem GetKnowledge(string strKnowLedgId)
        {
            BeginRead();
            TWbKnowledgeItem item = Locate(strKnowLedgId);
          
            // Hands out a clone, or null when the id is missing.
            if (item != null) item = (TWbKnowledgeItem)item.Clone();
            EndRead();
            return item;
        }
        public string GetKnowLedgeName(string strKnowLedgId)
        {
            BeginRead();
            TWbKnowledgeItem item = Locate(strKnowLedgId);
            // Unlike GetKnowledge, a missing id does not give null here.
            string strResult = (item == null) ? "" : item.KnowLedgeName;
            EndRead();
            return strResult;
        }

        public Dictionary<string, string> GetKnowLedgeNames(string[] KnowLedgIds)
        {
            if ((KnowLedgIds == null) || (KnowLedgIds.Length == 0))
                return new Dictionary<string, string>();
            // Ids are filtered with PickStrings first. When nothing remains, an empty dictionary
            // is returned without locking. The picked strings are then looked up directly with
            // ContainsKey, and ids not in the pool are left out of the result.
            StringCollection ids = TCoStringSetAffair.PickStrings(KnowLedgIds, true, true, true, true);
            if (ids.Count == 0) return new Dictionary<string, string>();

            Dictionary<string, string> names = new Dictionary<string, string>();
            BeginRead();

            for (int i = 0; i < ids.Count; i++)
                if (m_Items.ContainsKey(ids[i]))
                    names.Add(ids[i], m_Items[ids[i]].KnowLedgeName);

            EndRead();
            return names;
        }
        public TWbKnowledgeItem[] GetKnowledges(CoBooleanType IsFail)
        {
            // Unknown means no filter and returns every item. True or False keeps only exact
            // matches, each one cloned.
            if (IsFail == CoBooleanType.Unknown)
                return GetKnowledges();
            else
            {
                BeginRead();
                List<TWbKnowledgeItem> temp = new List<TWbKnowledgeItem>();
                for (int i = 0; i < m_Items.Count; i++)
                    if (m_Items.Values[i].IsFail == IsFail)
                        temp.Add((TWbKnowledgeItem)(m_Items.Values[i].Clone()));
                EndRead();
                return temp.ToArray();
            }
           
        }
        public TWbKnowledgeItem[] GetKnowledges()
        {
            BeginRead();
            // The array is sized and filled under one read lock, so its length matches the list at
            // that moment.
            TWbKnowledgeItem[] items = new TWbKnowledgeItem[m_Items.Count];
            for (int i = 0; i < m_Items.Count; i++)
                items[i] = (TWbKnowledgeItem)(m_Items.Values[i].Clone());
            EndRead();
            return items;
        }
        public TWbKnowledgeItem[] GetKnowledges(string[] KnowLedgIds)
        {
            if ((KnowLedgIds == null) || (KnowLedgIds.Length == 0))
                return new TWbKnowledgeItem[0];

            // Result order follows the picked ids, and ids that are not pooled are skipped.
            StringCollection ids = TCoStringSetAffair.PickStrings(KnowLedgIds, true, true, true, true);
            if (ids.Count == 0) return new TWbKnowledgeItem[0];

            List<TWbKnowledgeItem> items = new List<TWbKnowledgeItem>();
            BeginRead();

            for (int i = 0; i < ids.Count; i++)
            {
                TWbKnowledgeItem info = Locate(ids[i]);
                if (info != null) items.Add((TWbKnowledgeItem)(info.Clone()));
            }

            EndRead();
            return items.ToArray();
        }
        /// <summary>
        /// Empties the items but leaves UpdateTime unchanged.
        /// </summary>
        public void Clear()
        {
            BeginWrite();
            m_Items.Clear();
            EndWrite();
        }
    }
}
