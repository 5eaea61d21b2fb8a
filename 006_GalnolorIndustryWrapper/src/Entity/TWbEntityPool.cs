/*
 * Holds a code-keyed, sorted cache of entity briefs guarded by the reader/writer lock methods
 * inherited from TCoRwObject. Each single-code operation trims its code first. A blank code makes
 * lookups return null or false and makes writes do nothing, without taking the lock. Every access
 * to the entries sits between BeginRead/EndRead or BeginWrite/EndWrite. Briefs handed out are
 * clones, so callers edit copies and must write changes back through Modify or AddOrModify.
 * UpdateTime holds the stamp of the last refresh for the wrapper to read and set.
 */
using System;
using System.Collections.Generic;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForThread;

namespace Galnolor.IndustryWrapper.Entity
{

    /// <summary>
    /// Entries are kept in key order, so full listings come back sorted by code.
    /// </summary>
    class TWbEntityPool : TCoRwObject
    {
        public TWbEntityPool()
        {
            m_Items = new SortedList<string, TWbEntityBrief>();
            // MinValue marks a pool that has never been refreshed.
            m_dtUpdateTime = DateTime.MinValue;
        }


        public int Count
        {
            get
            {
                BeginRead();
                int nResult = m_Items.Count;
                EndRead();
                return nResult;
            }
        }


        public DateTime UpdateTime
        {
            get
            {
                return m_dtUpdateTime;
            }

            set
            {
                m_dtUpdateTime = value;
            }
        }


        public string[] GetEntityCodes()
        {
            BeginRead();
            string[] results = new string[m_Items.Count];
            // Copies the keys, in sorted order, into a new array, so later pool changes do not
            // alter the result.
            m_Items.Keys.CopyTo(results, 0);
            EndRead();
            return results;
        }


        public string GetEntityName(string strEntityCode)
        {
            strEntityCode = TCoStringAffair.TrimString(strEntityCode);
            if (strEntityCode.Length == 0)
                return null;

            BeginRead();
            // ContainsKey and the indexer run under the same read lock, so the entry cannot be
            // removed between the two calls.
            string result = m_Items.ContainsKey(strEntityCode)
                                ? m_Items[strEntityCode].EntityName
                                : null;
            EndRead();
            return result;
        }


        public string GetShortName(string strEntityCode)
        {
            strEntityCode = TCoStringAffair.TrimString(strEntityCode);
            if (strEntityCode.Length == 0)
                return null;

            BeginRead();
            string result = m_Items.ContainsKey(strEntityCode)
                                ? m_Items[strEntityCode].ShortName
                                : null;
            EndRead();
            return result;
        }


        public TWbEntityBrief GetEntity(string strEntityCode)
        {
            strEntityCode = TCoStringAffair.TrimString(strEntityCode);
            if (strEntityCode.Length == 0)
                return null;

            BeginRead();
            TWbEntityBrief result = m_Items.ContainsKey(strEntityCode)
                                        ? (TWbEntityBrief)m_Items[strEntityCode].Clone()
                                        : null;
            EndRead();
            return result;
        }


        public TWbEntityBrief[] GetEntities()
        {
            BeginRead();
            TWbEntityBrief[] results = new TWbEntityBrief[m_Items.Count];
            for (int i = 0; i < m_Items.Count; i++)
                results[i] = (TWbEntityBrief)m_Items.Values[i].Clone();
            EndRead();
            return results;
        }


        public TWbEntityBrief[] GetEntities(string[] entityCodes)
        {
            if ((entityCodes == null) ||
                (entityCodes.Length == 0))
                return new TWbEntityBrief[0];

            // Codes are filtered by PickStrings first. If none remain, the method returns without
            // taking the lock.
            System.Collections.Specialized.StringCollection tmpEntityCodes =
                TCoStringSetAffair.PickStrings(entityCodes, true, true, true, true);
            if (tmpEntityCodes.Count == 0)
                return new TWbEntityBrief[0];

            List<TWbEntityBrief> records = new List<TWbEntityBrief>();
            BeginRead();
            for (int i = 0; i < tmpEntityCodes.Count; i++)
            {
                // Unknown codes are skipped, so the result can be shorter than the input and holds
                // only pooled entries.
                if (m_Items.ContainsKey(tmpEntityCodes[i]))
                {
                    TWbEntityBrief entity = m_Items[tmpEntityCodes[i]];
                    records.Add((TWbEntityBrief)entity.Clone());
                }
            }
            EndRead();

            return records.ToArray();
        }


        public Dictionary<string, string> GetEntityNames(string[] entityCodes)
        {
            if ((entityCodes == null) ||
                (entityCodes.Length == 0))
                return new Dictionary<string, string>();

            System.Collections.Specialized.StringCollection tmpEntityCodes =
                TCoStringSetAffair.PickStrings(entityCodes, true, true, true, true);
            if (tmpEntityCodes.Count == 0)
                return new Dictionary<string, string>();

            Dictionary<string, string> records = new Dictionary<string, string>();
            BeginRead();
            for (int i = 0; i < tmpEntityCodes.Count; i++)
            {
                if (m_Items.ContainsKey(tmpEntityCodes[i]))
                    records.Add(tmpEntityCodes[i], m_Items[tmpEntityCodes[i]].EntityName);
            }
            EndRead();

            return records;
        }


        public Dictionary<string, string> GetShortNames(string[] entityCodes)
        {
            if ((entityCodes == null) ||
                (entityCodes.Length == 0))
                return new Dictionary<string, string>();

            System.Collections.Specialized.StringCollection tmpEntityCodes =
                TCoStringSetAffair.PickStrings(entityCodes, true, true, true, true);
            if (tmpEntityCodes.Count == 0)
                return new Dictionary<string, string>();

            Dictionary<string, string> records = new Dictionary<string, string>();
            BeginRead();
            for (int i = 0; i < tmpEntityCodes.Count; i++)
            {
                if (m_Items.ContainsKey(tmpEntityCodes[i]))
                    records.Add(tmpEntityCodes[i], m_Items[tmpEntityCodes[i]].ShortName);
            }
            EndRead();

            return records;
        }


        public bool IsExsits(string strEntityCode)
        {
            strEntityCode = TCoStringAffair.TrimString(strEntityCode);
            if (strEntityCode.Length == 0)
                return false;

            BeginRead();
            // A blank code returns false above without locking.
            bool result = m_Items.ContainsKey(strEntityCode);
            EndRead();

            return result;
        }


        public void Add(string strEntityCode, string strEntityName, string strShortName, bool bIsFail)
        {
            strEntityCode = TCoStringAffair.TrimString(strEntityCode);
            if (strEntityCode.Length == 0)
                return;

            BeginWrite();
            // Add never overwrites; a code already present keeps its current values.
            if (!m_Items.ContainsKey(strEntityCode))
            {
                TWbEntityBrief entity = new TWbEntityBrief();
                entity.EntityCode = strEntityCode;
                entity.EntityName = strEntityName;
                entity.ShortName = strShortName;
                entity.IsFail = bIsFail;
                m_Items.Add(entity.EntityCode, entity);
            }
            EndWrite();
        }


        public void Modify(string strEntityCode, string strEntityName, string strShortName, bool bIsFail)
        {
            strEntityCode = TCoStringAffair.TrimString(strEntityCode);
            if (strEntityCode.Length == 0)
                return;

            BeginWrite();
            // Modify never creates; an unknown code is ignored without error.
            if (m_Items.ContainsKey(strEntityCode))
            {
                TWbEntityBrief entity = m_Items[strEntityCode];
                // Stores the trimmed code, which equals the key it is filed under.
                entity.EntityCode = strEntityCode;
                entity.EntityName = strEntityName;
                entity.ShortName = strShortName;
                entity.IsFail = bIsFail;
            }
            EndWrite();
        }


        public void AddOrModify(string strEntityCode, string strEntityName, string strShortName, bool bIsFail)
        {
            strEntityCode = TCoStringAffair.TrimString(strEntityCode);
            if (strEntityCode.Length == 0)
                return;

            BeginWrite();
            TWbEntityBrief entity;
            // An existing entry is updated in place; otherwise a new one keyed by the trimmed code
            // is inserted. All three values are then set in both cases.
            if (m_Items.ContainsKey(strEntityCode))
                entity = m_Items[strEntityCode];
            else
            {
                entity = new TWbEntityBrief();
                entity.EntityCode = strEntityCode;
                m_Items.Add(entity.EntityCode, entity);
            }
            entity.EntityName = strEntityName;
            entity.ShortName = strShortName;
            entity.IsFail = bIsFail;
            EndWrite();
        }


        public void Remove(string strEntityCode)
        {
            strEntityCode = TCoStringAffair.TrimString(strEntityCode);
            if (strEntityCode.Length == 0)
                return;

            BeginWrite();
            // Removing an absent code has no effect.
            m_Items.Remove(strEntityCode);
            EndWrite();
        }


        public void Remove(string[] entityCodes)
        {
            if ((entityCodes == null) ||
                (entityCodes.Length == 0))
                return;

            BeginWrite();
            // The whole batch runs under one write lock, so readers see either none or all of the
            // removals. Blank codes are skipped.
            for (int i = 0; i < entityCodes.Length; i++)
            {
                string strEntityCode = TCoStringAffair.TrimString(entityCodes[i]);
                if (strEntityCode.Length == 0)
                    continue;
                
                m_Items.Remove(strEntityCode);
            }
            EndWrite();
        }


        public void Clear()
        {
            BeginWrite();
            // Empties the entries but leaves UpdateTime unchanged.
            m_Items.Clear();
            EndWrite();
        }

        /// <summary>
        /// The mutable briefs stay owned by the pool, and only clones are handed out.
        /// </summary>
        private SortedList<string, TWbEntityBrief> m_Items;
        private DateTime m_dtUpdateTime;
    }
}
