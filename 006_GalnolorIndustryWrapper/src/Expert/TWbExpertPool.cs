/*
 * Holds an in-memory cache of expert records keyed by trimmed expert code, kept sorted by code and
 * guarded by the read/write lock inherited from TCoRwObject. Writers take the write lock and
 * create, overwrite or remove entries through the private IndexOf and Locate helpers, which trim
 * the code before searching. Readers take the read lock and return clones, copied arrays or
 * strings, so callers never get a reference to an entry stored in the pool. UpdateTime is a plain
 * field for callers to set and read; nothing in the pool changes it after construction.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Expert
{
    /// <summary>
    /// 工作台――专家池
    /// </summary>
    public class TWbExpertPool : TCoRwObject
    {
        /// <summary>
        /// 内部专家节点列表
        /// </summary>
        private SortedList<string, TWbExpertItem> m_Items;

        /// <summary>
        /// 内部链表结构
        /// </summary>
        private TCoChainVessel m_ChainVessel;

        /// <summary>
        /// Starts at DateTime.MinValue. Clear and the write methods leave it alone.
        /// </summary>
        private DateTime m_dtUpdateTime;

        public TWbExpertPool()
        {
            // SortedList keeps entries ordered by code with the default string comparer and
            // rejects duplicate keys.
            m_Items = new SortedList<string, TWbExpertItem>();
            m_ChainVessel = new TCoChainVessel();
            m_dtUpdateTime = DateTime.MinValue;
        }

        /// <summary>
        /// 专家个数属性
        /// </summary>
        public int ExpertCount
        {
            get
            {
                base.BeginRead();
                // Count is read under the read lock so it matches one consistent state of the
                // list.
                int count = m_Items.Count;
                base.EndRead();

                return count;
            }
        }

        /// <summary>
        /// 按顺序返回专家编码列表
        /// </summary>
        public string[] ExpertCodes
        {
            get
            {
                base.BeginRead();
                // Copied into a new array under the lock, in the SortedList's key order.
                string[] array = new string[m_Items.Count];
                for (int i = 0; i < m_Items.Count; i++)
                {
                    array[i] = m_Items.Keys[i];
                }
                base.EndRead();

                return array;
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

        /// <summary>
        /// 定位索引
        /// </summary>
        /// <param name="strExpertCode">节点编码</param>
        /// <returns>返回节点位置，索引从零开始</returns>
        private int IndexOf(string strExpertCode)
        {
            // Trimming here means " E01 " and "E01" find the same entry; returns -1 when the code
            // is absent. This helper takes no lock, so callers must already hold one.
            return m_Items.IndexOfKey(TCoStringAffair.TrimString(strExpertCode));
        }

        /// <summary>
        /// 定位专家节点
        /// </summary>
        /// <param name="strExpertCode">专家编码</param>
        /// <returns>返回相应专家引用</returns>
        private TWbExpertItem Locate(string strExpertCode)
        {
            int index = IndexOf(strExpertCode);
            if (index == -1)
            {
                return null;
            }

            // Returns the stored entry itself, not a copy, so only code already holding a lock may
            // use it.
            return m_Items.Values[index];
        }

        /// <summary>
        /// 调查池中是否存在指定编码的专家
        /// </summary>
        /// <param name="strExpertCode">专家编码</param>
        /// <returns>返回是否存在结论</returns>
        public bool IsExsitsExpert(string strExpertCode)
        {
            base.BeginRead();
            int pos = IndexOf(strExpertCode);
            base.EndRead();

            // Only existence is reported; the lock is already released, so another thread may
            // remove the entry right after.
            return (pos != -1);
        }

        /// <summary>
        /// 增添或修改专家
        /// </summary>
        public void AddOrModifyExpert(string strExpertCode, string strExpertName, CoSexType ExpertSex, string strExpertTitles, string strExpertUnit, string strExpertPhoto, CoBooleanType IsHaveAccount, CoBooleanType IsFail)
        {
            base.BeginWrite();

            // Lookup and insert share one write lock, so two callers with the same code cannot
            // both insert.
            TWbExpertItem expert = Locate(strExpertCode);
            if (expert == null)
            {
                expert = new TWbExpertItem();
                // The ExpertCode setter trims the code, so the key is the trimmed code that lookups
                // search for.
                expert.ExpertCode = strExpertCode;
                expert.ExpertName = strExpertName;
                expert.ExpertSex = ExpertSex;
                expert.ExpertTitles = strExpertTitles;
                expert.ExpertUnit = strExpertUnit;
                expert.ExpertPhoto = strExpertPhoto;
                expert.IsHaveAccount = IsHaveAccount;
                expert.IsFail = IsFail;
                m_Items.Add(expert.ExpertCode, expert);
            }
            else
            {
                // An existing entry is changed in place; its code, and so its sort position, stays
                // the same.
                expert.ExpertName = strExpertName;
                expert.ExpertSex = ExpertSex;
                expert.ExpertTitles = strExpertTitles;
                expert.ExpertUnit = strExpertUnit;
                expert.ExpertPhoto = strExpertPhoto;
                expert.IsHaveAccount = IsHaveAccount;
                expert.IsFail = IsFail;
            }
            
            base.EndWrite();
        }

        /// <summary>
        /// 增添专家
        /// </summary>
        public void AddExpert(string strExpertCode, string strExpertName, CoSexType ExpertSex, string strExpertTitles, string strExpertUnit, string strExpertPhoto, CoBooleanType IsHaveAccount, CoBooleanType IsFail)
        {
            base.BeginWrite();

            // An existing code is left unchanged; unlike AddOrModifyExpert, nothing is
            // overwritten.
            if (IndexOf(strExpertCode) == -1)
            {
                TWbExpertItem expert = new TWbExpertItem();
                expert.ExpertCode = strExpertCode;
                expert.ExpertName = strExpertName;
                expert.ExpertSex = ExpertSex;
                expert.ExpertTitles = strExpertTitles;
                expert.ExpertUnit = strExpertUnit;
                expert.ExpertPhoto = strExpertPhoto;
                expert.IsHaveAccount = IsHaveAccount;
                expert.IsFail = IsFail;
                m_Items.Add(expert.ExpertCode, expert);
            }
            
            base.EndWrite();
        }

        /// <summary>
        /// 修改专家
        /// </summary>
        public void ModifyExpert(string strExpertCode, string strExpertName, CoSexType ExpertSex, string strExpertTitles, string strExpertUnit, string strExpertPhoto, CoBooleanType IsHaveAccount, CoBooleanType IsFail)
        {
            base.BeginWrite();

            TWbExpertItem expert = Locate(strExpertCode);
            // Unknown codes are ignored and nothing is added.
            if (expert != null)
            {
                expert.ExpertName = strExpertName;
                expert.ExpertSex = ExpertSex;
                expert.ExpertTitles = strExpertTitles;
                expert.ExpertUnit = strExpertUnit;
                expert.ExpertPhoto = strExpertPhoto;
                expert.IsHaveAccount = IsHaveAccount;
                expert.IsFail = IsFail;
            }
            
            base.EndWrite();
        }

        /// <summary>
        /// 删除指定编码的专家
        /// </summary>
        /// <param name="strExpertCode">专家编码</param>
        public void RemoveExpert(string strExpertCode)
        {
            base.BeginWrite();

            int index = IndexOf(strExpertCode);
            // An absent code is a no-op.
            if (index != -1)
            {
                m_Items.RemoveAt(index);
            }

            base.EndWrite();
        }

        /// <summary>
        /// 删除指定编码的专家
        /// </summary>
        /// <param name="ExpertCodes">专家编码数组</param>
        public void RemoveExpert(string[] ExpertCodes)
        {
            // Null or empty input returns without taking the lock.
            if (ExpertCodes == null)
            {
                return;
            }
            if (ExpertCodes.Length == 0)
            {
                return;
            }

            base.BeginWrite();

            for (int i = 0; i < ExpertCodes.Length; i++)
            {
                // Each code is looked up afresh after earlier removals, so duplicate or missing
                // codes are skipped and never remove a shifted index.
                int index = IndexOf(ExpertCodes[i]);
                if (index != -1)
                {
                    m_Items.RemoveAt(index);
                }
            }

            base.EndWrite();
        }

        /// <summary>
        /// 查询指定编码的专家
        /// </summary>
        /// <param name="strExpertCode">专家编码</param>
        /// <returns>返回该节点的一份克隆</returns>
        public TWbExpertItem GetExpert(string strExpertCode)
        {
            base.BeginRead();

            TWbExpertItem expert = Locate(strExpertCode);
            if (expert != null)
            {
                // Returns a clone, so the caller may change it without affecting the pool; returns
                // null when the code is not found.
                expert = (TWbExpertItem)expert.Clone();
            }

            base.EndRead();

            return expert;
        }

        /// <summary>
        /// 查询指定编码的专家姓名是
        /// </summary>
        /// <param name="strExpertCode">专家编码</param>
        /// <returns>返回专家姓名</returns>
        public string GetExpertName(string strExpertCode)
        {
            base.BeginRead();

            TWbExpertItem expert = Locate(strExpertCode);
            // A missing code yields an empty string, not null.
            string temp = (expert == null) ? "" : expert.ExpertName;

            base.EndRead();

            return temp;
        }

        /// <summary>
        /// 获取专家姓名集
        /// </summary>
        /// <param name="Codes">专家编码数组</param>
        public Dictionary<string, string> GetExpertNames(string[] Codes)
        {
            if (Codes == null)
            {
                return new Dictionary<string, string>();
            }
            if (Codes.Length == 0)
            {
                return new Dictionary<string, string>();
            }

            // Codes are first filtered by TCoStringSetAffair.PickStrings; if nothing is left, the
            // result is an empty dictionary.
            StringCollection codes = TCoStringSetAffair.PickStrings(Codes, true, true, true, true);
            if (codes.Count == 0)
            {
                return new Dictionary<string, string>();
            }

            Dictionary<string, string> Names = new Dictionary<string, string>();
            base.BeginRead();
            for (int i = 0; i < codes.Count; i++)
            {
                // Matched with ContainsKey on the picked string as it is, without the trimming
                // Locate applies. Codes not in the pool get no entry.
                if (m_Items.ContainsKey(codes[i]))
                {
                    Names.Add(codes[i], m_Items[codes[i]].ExpertName);
                }
            }
            base.EndRead();

            return Names;
        }

        /// <summary>
        /// 获取专家
        /// </summary>
        /// <param name="IsFail">是否失效</param>
        public TWbExpertItem[] GetExperts(CoBooleanType IsFail)
        {
            // Unknown means no filter and returns every expert.
            if (IsFail == CoBooleanType.Unknown)
            {
                return this.GetExperts();
            }
            base.BeginRead();

            List<TWbExpertItem> al = new List<TWbExpertItem>();
            for (int i = 0; i < m_Items.Count; i++)
            {
                // Clones are collected in key order.
                if (m_Items.Values[i].IsFail == IsFail)
                {
                    al.Add((TWbExpertItem)m_Items.Values[i].Clone());
                }
            }
            base.EndRead();

            return al.ToArray();
        }

        /// <summary>
        /// 获取专家
        /// </summary>
        public TWbExpertItem[] GetExperts()
        {
            base.BeginRead();

            TWbExpertItem[] arrayExperts = new TWbExpertItem[m_Items.Count];
            for (int i = 0; i < m_Items.Count; i++)
            {
                arrayExperts[i] = (TWbExpertItem)m_Items.Values[i].Clone();
            }

            base.EndRead();

            return arrayExperts;
        }

        /// <summary>
        /// 获取专家
        /// </summary>
        /// <param name="ExpertCodes">专家编码数组</param>
        public TWbExpertItem[] GetExperts(string[] ExpertCodes)
        {
            if (ExpertCodes == null)
            {
                return new TWbExpertItem[0];
            }
            if (ExpertCodes.Length == 0)
            {
                return new TWbExpertItem[0];
            }

            StringCollection codes = TCoStringSetAffair.PickStrings(ExpertCodes, true, true, true, true);
            if (codes.Count == 0)
            {
                return new TWbExpertItem[0];
            }

            List<TWbExpertItem> al = new List<TWbExpertItem>();
            base.BeginRead();
            for (int i = 0; i < codes.Count; i++)
            {
                // Results follow the order of the picked codes, not key order, and codes not found
                // are skipped.
                TWbExpertItem expert = Locate(codes[i]);
                if (expert != null)
                {
                    al.Add((TWbExpertItem)expert.Clone());
                }
            }
            base.EndRead();

            return al.ToArray();
        }

        /// <summary>
        /// 获取专家
        /// </summary>
        /// <param name="strExpertTitles">专家头衔</param>
        public TWbExpertItem[] GetExperts(string strExpertTitles)
        {
            List<TWbExpertItem> al = new List<TWbExpertItem>();
            base.BeginRead();
            for (int i = 0; i < m_Items.Count; i++)
            {
                TWbExpertItem expert = m_Items.Values[i];
                // Exact, case-sensitive string equality; a null title matches only experts whose
                // title is null.
                if (expert.ExpertTitles == strExpertTitles)
                {
                    al.Add((TWbExpertItem)expert.Clone());
                }
            }
            base.EndRead();

            return al.ToArray();

        }

        /// <summary>
        /// 获取专家
        /// </summary>
        /// <param name="strExpertTitles">专家头衔</param>
        /// <param name="IsFail">是否失效</param>
        public TWbExpertItem[] GetExperts(string strExpertTitles, CoBooleanType IsFail)
        {
            List<TWbExpertItem> al = new List<TWbExpertItem>();
            base.BeginRead();
            for (int i = 0; i < m_Items.Count; i++)
            {
                TWbExpertItem expert = m_Items.Values[i];
                // Here Unknown is compared like any other value, so it matches only experts whose
                // IsFail is Unknown, unlike GetExperts(CoBooleanType), which treats Unknown as no
                // filter.
                if (expert.ExpertTitles == strExpertTitles && expert.IsFail == IsFail)
                {
                    al.Add((TWbExpertItem)expert.Clone());
                }
            }
            base.EndRead();

            return al.ToArray();
        }

        /// <summary>
        /// 清除
        /// </summary>
        public void Clear()
        {
            base.BeginWrite();

            // Removes every expert; UpdateTime keeps its value.
            m_Items.Clear();

            base.EndWrite();
        }
    }
}
