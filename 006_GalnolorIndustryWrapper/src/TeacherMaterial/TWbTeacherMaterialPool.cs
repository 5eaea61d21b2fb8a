/*
 * Keeps an in-memory table of teaching material records keyed by material code, guarded by the
 * reader/writer lock inherited from TCoRwObject. Public members that touch the table wrap that
 * access in BeginRead/EndRead or BeginWrite/EndWrite. The private IndexOf and Locate take no lock
 * and rely on the caller holding one. Writes build TWbTeacherMaterialItem instances or update them
 * in place, each with names, a Links list and a fail flag. Item reads return clones, and lookups
 * run by single code, code list or fail flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.TeacherMaterial
{
    public class TWbTeacherMaterialPool : TCoRwObject
    {
        /// <summary>
        /// A SortedList keeps one record per code and yields records in key order for
        /// TeachingMaterialCodes and the unfiltered GetTeacherMaterials.
        /// </summary>
        SortedList<string, TWbTeacherMaterialItem> m_Items;
        TCoChainVessel m_ChainVessel;

        public TWbTeacherMaterialPool()
        {
            m_Items = new SortedList<string, TWbTeacherMaterialItem>();
            m_ChainVessel = new TCoChainVessel();
            // Only the UpdateTime setter changes this field, so MinValue stays until a caller sets
            // it.
            m_dtUpdateTime = DateTime.MinValue;
        }

        public int TeacherMaterialCount
        {
            get
            {
                BeginRead();
                int num = m_Items.Count;
                EndRead();
                return num;
            }
        }

        public string[] TeachingMaterialCodes
        {
            get
            {
                BeginRead();
                // Sized and filled under one read lock, so the array's length and contents agree.
                string[] TeachingMaterialCodes = new string[m_Items.Count];
                for (int i = 0; i < m_Items.Count; i++)
                    TeachingMaterialCodes[i] = m_Items.Keys[i];
                EndRead();
                return TeachingMaterialCodes;
            }
        }

        private DateTime m_dtUpdateTime;
        public DateTime UpdateTime
        {
            get { return m_dtUpdateTime; }
            set { m_dtUpdateTime = value; }
        }

        private int IndexOf(string strTeachingMaterialCode)
        {
            // Lookups trim the code, as the TeachingMaterialCode setter does for the keys inserts
            // store.
            return m_Items.IndexOfKey(TCoStringAffair.TrimString(strTeachingMaterialCode));
        }

        /// <summary>
        /// Hands back the pooled instance, not a copy; callers hold the lock and clone before
        /// exposing it.
        /// </summary>
        private TWbTeacherMaterialItem Locate(string strTeachingMaterialCode)
        {
            int index = IndexOf(strTeachingMaterialCode);
            return (index == -1 ? null : m_Items.Values[index]);
        }

        public bool IsExsitsTeacherMaterial(string strTeachingMaterialCode)
        {
            BeginRead();
            int index = IndexOf(strTeachingMaterialCode);
            EndRead();
            return (index != -1);
        }

        public void AddOrModifyTeacherMaterial(
            string strTeachingMaterialCode,
            string strTeachingMaterialName,
            string strTeachingMaterialShortName,
            ArrayList arrLinks,
            CoBooleanType IsFail)
        {
            // The lookup and the insert share one write lock, so concurrent callers cannot both
            // add the same code.
            BeginWrite();
            TWbTeacherMaterialItem item = Locate(strTeachingMaterialCode);
            if (item == null)
            {
                item = new TWbTeacherMaterialItem();
                item.TeachingMaterialCode = strTeachingMaterialCode;
                item.TeachingMaterialName = strTeachingMaterialName;
                item.TeachingMaterialShortName = strTeachingMaterialShortName;
                // The caller's ArrayList is passed as is to the Links setter.
                item.Links = arrLinks;
                item.IsFail = IsFail;
                // Keyed by the value read back from TeachingMaterialCode, so the key has the form
                // IndexOf searches for.
                m_Items.Add(item.TeachingMaterialCode,item);
            }
            else
            {
                // The code is reassigned here but the SortedList key is not. The item was found
                // under the trimmed form of this same code, so key and code stay in step.
                item.TeachingMaterialCode = strTeachingMaterialCode;
                item.TeachingMaterialName = strTeachingMaterialName;
                item.TeachingMaterialShortName = strTeachingMaterialShortName;
                item.Links = arrLinks;
                item.IsFail = IsFail;
            }
            EndWrite();
        }

        public void AddTeacherMaterial(
            string strTeachingMaterialCode,
            string strTeachingMaterialName,
            string strTeachingMaterialShortName,
            ArrayList arrLinks,
            CoBooleanType IsFail)
        {
            BeginWrite();
            // An existing code leaves the stored record untouched, and the caller gets no signal.
            if (IndexOf(strTeachingMaterialCode) == -1)
            {
                TWbTeacherMaterialItem item = new TWbTeacherMaterialItem();
                item.TeachingMaterialCode = strTeachingMaterialCode;
                item.TeachingMaterialName = strTeachingMaterialName;
                item.TeachingMaterialShortName = strTeachingMaterialShortName;
                item.Links = arrLinks;
                item.IsFail = IsFail;
                m_Items.Add(item.TeachingMaterialCode,item);
            }
            EndWrite();
        }

        public void ModifyTeacherMaterial(
            string strTeachingMaterialCode,
            string strTeachingMaterialName,
            string strTeachingMaterialShortName,
            ArrayList arrLinks,
            CoBooleanType IsFail)
        {
            BeginWrite();
            TWbTeacherMaterialItem item = Locate(strTeachingMaterialCode);
            // An unknown code is ignored; this method never inserts.
            if (item != null)
            {
                item.TeachingMaterialCode = strTeachingMaterialCode;
                item.TeachingMaterialName = strTeachingMaterialName;
                item.TeachingMaterialShortName = strTeachingMaterialShortName;
                item.Links = arrLinks;
                item.IsFail = IsFail;
            }
            EndWrite();
        }

        public void RemoveTeacherMaterial(string strTeachingMaterialCode)
        {
            BeginWrite();
            int index = IndexOf(strTeachingMaterialCode);
            if (index != -1)
            {
                m_Items.RemoveAt(index);
            }
            EndWrite();
        }

        /// <summary>
        /// Null or empty input returns before locking. One write lock covers the whole batch, and
        /// duplicate or missing codes find index -1 and are skipped.
        /// </summary>
        public void RemoveTeacherMaterial(string[] TeachingMaterialCodes)
        {
            if (TeachingMaterialCodes == null)
                return;
            if (TeachingMaterialCodes.Length == 0)
                return;
            BeginWrite();
            for (int i = 0; i < TeachingMaterialCodes.Length; i++)
            {
                int index = IndexOf(TeachingMaterialCodes[i]);
                if (index != -1)
                    m_Items.RemoveAt(index);
            }
            EndWrite();
        }

        /// <summary>
        /// Returns a clone, or null when absent, so the caller's edits do not reach the pool.
        /// </summary>
        public TWbTeacherMaterialItem GetTeacherMaterial(string strTeachingMaterialCode)
        {
            BeginRead();
            TWbTeacherMaterialItem TeacherMaterial = Locate(strTeachingMaterialCode);
            if (TeacherMaterial != null)
                TeacherMaterial = (TWbTeacherMaterialItem)TeacherMaterial.Clone();
            EndRead();
            return TeacherMaterial;
        }

        public string GetTeachingMaterialName(string strTeachingMaterialCode)
        {
            BeginRead();
            TWbTeacherMaterialItem TeacherMaterial = Locate(strTeachingMaterialCode);
            // An absent code gives an empty string, so it looks the same as a record whose name is
            // empty.
            string strName = (TeacherMaterial == null ? "" : TeacherMaterial.TeachingMaterialName);
            EndRead();
            return strName;
        }

        /// <summary>
        /// PickStrings runs outside the lock, and only the lookups hold it. Codes not in the pool
        /// are omitted from the result.
        /// </summary>
        public Dictionary<string, string> GetTeachingMaterialNames(string[] TeachingMaterialCodes)
        {
            if (TeachingMaterialCodes == null || TeachingMaterialCodes.Length == 0)
                return new Dictionary<string, string>();
            StringCollection TeacherMaterialCodes =
                TCoStringSetAffair.PickStrings(TeachingMaterialCodes, true, true, true, true);
            if (TeacherMaterialCodes.Count == 0)
                return new Dictionary<string, string>();
            Dictionary<string, string> TeacherMaterialNames = new Dictionary<string, string>();
            BeginRead();
            for (int i = 0; i < TeacherMaterialCodes.Count; i++)
            {
                // PickStrings has trimmed the string, so ContainsKey finds what IndexOf finds.
                if (m_Items.ContainsKey(TeacherMaterialCodes[i]))
                    TeacherMaterialNames.Add(TeacherMaterialCodes[i], m_Items[TeacherMaterialCodes[i]].TeachingMaterialName);
            }
            EndRead();
            return TeacherMaterialNames;
        }

        public TWbTeacherMaterialItem[] GetTeacherMaterials(CoBooleanType IsFail)
        {
            // Unknown means no filter and is handed to GetTeacherMaterials() before locking. With
            // four materials of which two have IsFail False, False returns two clones and Unknown
            // returns four.
            if (IsFail == CoBooleanType.Unknown)
                return GetTeacherMaterials();
            BeginRead();
            List<TWbTeacherMaterialItem> temp = new List<TWbTeacherMaterialItem>();
            for (int i = 0; i < m_Items.Count; i++)
            {
                if (m_Items.Values[i].IsFail == IsFail)
                    temp.Add((TWbTeacherMaterialItem)m_Items.Values[i].Clone());
            }
            EndRead();
            return temp.ToArray();
        }

        public TWbTeacherMaterialItem[] GetTeacherMaterials()
        {
            BeginRead();
            TWbTeacherMaterialItem[] TeacherMaterials = new TWbTeacherMaterialItem[m_Items.Count];
            for (int i = 0; i < m_Items.Count; i++)
                TeacherMaterials[i] = (TWbTeacherMaterialItem)m_Items.Values[i].Clone();
            EndRead();
            return TeacherMaterials;
        }

        /// <summary>
        /// Results follow the picked-code order, not key order; absent codes are skipped.
        /// </summary>
        public TWbTeacherMaterialItem[] GetTeacherMaterials(string[] TeachingMaterialCodes)
        {
            if (TeachingMaterialCodes == null || TeachingMaterialCodes.Length == 0)
                return new TWbTeacherMaterialItem[0];
            StringCollection TeacherMaterialCodes =
                TCoStringSetAffair.PickStrings(TeachingMaterialCodes, true, true, true, true);
            if (TeacherMaterialCodes.Count == 0)
                return new TWbTeacherMaterialItem[0];
            List<TWbTeacherMaterialItem> temp = new List<TWbTeacherMaterialItem>();
            BeginRead();
            for (int i = 0; i < TeacherMaterialCodes.Count; i++)
            {
                TWbTeacherMaterialItem Item = Locate(TeacherMaterialCodes[i]);
                if (Item != null)
                    temp.Add((TWbTeacherMaterialItem)Item.Clone());
            }
            EndRead();
            return temp.ToArray();
        }

        /// <summary>
        /// Empties the table under the write lock; UpdateTime is left as it was.
        /// </summary>
        public void Clear()
        {
            BeginWrite();
            m_Items.Clear();
            EndWrite();
        }
    }
}
