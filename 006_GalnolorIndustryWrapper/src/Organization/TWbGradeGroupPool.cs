/*
 * Keeps an in-memory set of grade-group records, keyed by code, that callers fill, query and
 * prune. Every member that touches the set is bracketed by BeginRead/EndRead or
 * BeginWrite/EndWrite from the base class. Codes are trimmed by IndexOf and by the item's code
 * setter, so "G01" and " G01 " reach the same entry. The write members change pooled items in
 * place, while the read members hand out clones, and most multi-item queries sort their clones
 * with the pool's comparer after leaving the bracket. UpdateTime is a plain stamp kept beside the
 * set for whatever code decides when the pool needs reloading.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Organization
{
    /// <summary>
    /// 表示学科组集合池类，以学科组编码为检索关键字。该类务求高效。
    /// <para>历史：</para>
    /// 第五代企业信息门户中，存在两个层次的学科组：一个称为一级学科组，即学校内按照本贯例设置的学科组；
    /// 另一个称为二级学科组，是校内设置的一级学科组的基础上，经过向上级管理机关备案或登记，取得学科组资格
    /// 的学科组。只有一级学科组，才需要考虑数据库存储，才需要考虑封装。
    /// </summary>
    public class TWbGradeGroupPool : TCoRwObject
    {
        /// <summary>
        /// 用于记载学科组集合数据。
        /// </summary>
        private SortedList<String, TWbGradeGroupItem> m_Items;
        /// <summary>
        /// 调度命令参数池。
        /// </summary>
        private TCoChainVessel m_ChainVessel;
        /// <summary>
        /// 集合池更新时间。通常用来判定是否需要刷新集合池。
        /// </summary>
        private DateTime m_dtUpdateTime;
        /// <summary>
        /// 数组排序器。
        /// </summary>
        private TWbGradeGroupComparer m_Comparer;

        /// <summary>
        /// 构造一个学科组集合池对象。
        /// </summary>
        public TWbGradeGroupPool()
        {
            // Keyed by the group code as the item's setter trims it; lookups trim the code first
            // too.
            m_Items = new SortedList<String, TWbGradeGroupItem>();
            m_ChainVessel = new TCoChainVessel();
            //集合池更新时间通常晚于传入日期，这样可以保证在确认集合池要求刷新后，能够获得与集合池同步的新数据集。
            //如果集合池内存在集合池更新时间当时的记录，该记录将被重复获取。
            m_dtUpdateTime = DateTime.MinValue;
            // The comparer sets the order of the arrays from the parameterless, fail-flag and unit
            // overloads of GetGradeGroups, while the code-list overload leaves its results in
            // request order.
            m_Comparer = new TWbGradeGroupComparer();
        }

        /// <summary>
        /// 获得学科组总数。
        /// </summary>
        public Int32 GradeGroupCount
        {
            get
            {
                // The count is copied to a local inside the bracket, and that local is returned
                // after EndRead.
                BeginRead();
                Int32 nResult = m_Items.Count;

                EndRead();
                return nResult;
            }
        }

        /// <summary>
        /// 获得学科组编码列表。
        /// </summary>
        public String[] GradeGroupCodes
        {
            get
            {
                BeginRead();

                // SortedList keys come out in ascending order under the default string comparer,
                // so these codes are sorted by code, not by m_Comparer. The array is a fresh copy
                // that later writes do not change.
                String[] Results = new String[m_Items.Count];
                for (Int32 i = 0; i < m_Items.Count; i++)
                    Results[i] = m_Items.Keys[i];

                EndRead();
                return Results;
            }
        }

        /// <summary>
        /// 获得或设置集合池更新时间。
        /// </summary>
        public DateTime UpdateTime
        {
            get { return m_dtUpdateTime; }
            set { m_dtUpdateTime = value; }
        }

        /// <summary>
        /// 返回学科组编码在集合池数组中的索引位置。
        /// </summary>
        /// <param name="strGradeGroupCode">学科组编码。</param>
        /// <returns>
        /// 大于等于0的数，表示该学科组编码在集合池数组中的索引位置，据此可直接引用该数组元素；-1表示该学科组编码
        /// 所代表的学科组，没有被装入集合池数组。
        /// </returns>
        private Int32 IndexOf(String strGradeGroupCode)
        {
            // IndexOfKey gives -1 for an absent key. Trimming here is what lets " G01" find the
            // entry stored under "G01".
            return m_Items.IndexOfKey(
                TCoStringAffair.TrimString(strGradeGroupCode));
        }

        /// <summary>
        /// 根据学科组编码定位条目。需要务必注意的是，本方法必须依存于IndexOf()方法。
        /// </summary>
        /// <param name="strGradeGroupCode">学科组编码。</param>
        /// <returns>
        /// 标识由访问索引方法填充的TWbGradeGroupItem引用。
        /// </returns>
        private TWbGradeGroupItem Locate(String strGradeGroupCode)
        {
            // Returns the pooled instance itself rather than a copy, so callers must already be
            // inside a read or write bracket. The public getters clone it before handing it out.
            Int32 nIndex = IndexOf(strGradeGroupCode);
            if (nIndex == -1)
                return null;
            else
                return m_Items.Values[nIndex];
        }

        /// <summary>
        /// 判断学科组是否存在。
        /// </summary>
        /// <param name="strGradeGroupCode">学科组编码。</param>
        public Boolean IsExsitsGradeGroup(String strGradeGroupCode)
        {
            BeginRead();
            // Only the position matters here, so IndexOf is used without fetching the item.
            Int32 nPos = IndexOf(strGradeGroupCode);
            EndRead();
            return (nPos != -1);
        }

        /// <summary>
        /// 加入或更改学科组数据。
        /// </summary>
        /// <param name="strGradeGroupCode">学科组编码。</param>
        /// <param name="strGradeGroupName">学科组名称。</param>
        /// <param name="MakeDate">建立日期。</param>
        /// <param name="strCollegeCode">所属学院的编码。</param>
        /// <param name="UnitType">单位类型编码。</param>
        /// <param name="strUnitCode">单位编码。</param>
        /// <param name="MemberCodes">成员编码集。</param>
        /// <param name="MainMemberCodes">负责人编码集，该参数选填。</param>
        /// <param name="IsFail">是否作废。</param>
        public void AddOrModifyGradeGroup(String strGradeGroupCode, String strGradeGroupName,
            DateTime MakeDate, String strCollegeCode, CoEnumerateInteger UnitType, String strUnitCode,
            StringCollection MemberCodes, StringCollection MainMemberCodes, CoBooleanType IsFail)
        {
            // The lookup and the add-or-update share one write bracket, so the presence check and
            // the insert are not split across two brackets.
            BeginWrite();

            TWbGradeGroupItem Item = Locate(strGradeGroupCode);
            // An absent code builds a fresh item and adds it. A present code has every field
            // overwritten in place, including the optional MainMemberCodes, which takes whatever
            // value is passed.
            if (Item == null)
            {
                Item = new TWbGradeGroupItem();

                Item.GradeGroupCode = strGradeGroupCode;
                Item.GradeGroupName = strGradeGroupName;
                Item.MakeDate = MakeDate;
                Item.CollegeCode = strCollegeCode;
                Item.UnitType = UnitType;
                Item.UnitCode = strUnitCode;
                Item.MemberCodes = MemberCodes;
                Item.MainMemberCodes = MainMemberCodes;
                Item.IsFail = IsFail;

                // The GradeGroupCode setter has trimmed the code, so the key is what lookups search
                // for.
                m_Items.Add(Item.GradeGroupCode, Item);
            }
            else
            {
                // The code is reassigned even on update; the setter trims it back to the key it was
                // found under.
                Item.GradeGroupCode = strGradeGroupCode;
                Item.GradeGroupName = strGradeGroupName;
                Item.MakeDate = MakeDate;
                Item.CollegeCode = strCollegeCode;
                Item.UnitType = UnitType;
                Item.UnitCode = strUnitCode;
                Item.MemberCodes = MemberCodes;
                Item.MainMemberCodes = MainMemberCodes;
                Item.IsFail = IsFail;
            }
            EndWrite();
        }

        /// <summary>
        /// 加入学科组数据。如果学科组已经存在，则不作任何操作。
        /// </summary>
        /// <param name="strGradeGroupCode">学科组编码。</param>
        /// <param name="strGradeGroupName">学科组名称。</param>
        /// <param name="MakeDate">建立日期。</param>
        /// <param name="strCollegeCode">所属学院的编码。</param>
        /// <param name="UnitType">单位类型编码。</param>
        /// <param name="strUnitCode">单位编码。</param>
        /// <param name="MemberCodes">成员编码集。</param>
        /// <param name="MainMemberCodes">负责人编码集，该参数选填。</param>
        /// <param name="IsFail">是否作废。</param>
        public void AddGradeGroup(String strGradeGroupCode, String strGradeGroupName,
            DateTime MakeDate, String strCollegeCode, CoEnumerateInteger UnitType, String strUnitCode,
            StringCollection MemberCodes, StringCollection MainMemberCodes, CoBooleanType IsFail)
        {
            BeginWrite();

            // A code already present leaves the stored item untouched and raises no error, unlike
            // AddOrModifyGradeGroup. IndexOf suffices because the existing item is not needed.
            if (IndexOf(strGradeGroupCode) == -1)
            {
                TWbGradeGroupItem Item = new TWbGradeGroupItem();

                Item.GradeGroupCode = strGradeGroupCode;
                Item.GradeGroupName = strGradeGroupName;
                Item.MakeDate = MakeDate;
                Item.CollegeCode = strCollegeCode;
                Item.UnitType = UnitType;
                Item.UnitCode = strUnitCode;
                Item.MemberCodes = MemberCodes;
                Item.MainMemberCodes = MainMemberCodes;
                Item.IsFail = IsFail;

                m_Items.Add(Item.GradeGroupCode, Item);
            }
            EndWrite();
        }

        /// <summary>
        /// 更改学科组数据。如果学科组不存在，则不作任何操作。
        /// </summary>
        /// <param name="strGradeGroupCode">学科组编码。</param>
        /// <param name="strGradeGroupName">学科组名称。</param>
        /// <param name="MakeDate">建立日期。</param>
        /// <param name="strCollegeCode">所属学院的编码。</param>
        /// <param name="UnitType">单位类型编码。</param>
        /// <param name="strUnitCode">单位编码。</param>
        /// <param name="MemberCodes">成员编码集。</param>
        /// <param name="MainMemberCodes">负责人编码集，该参数选填。</param>
        /// <param name="IsFail">是否作废。</param>
        public void ModifyGradeGroup(String strGradeGroupCode, String strGradeGroupName,
            DateTime MakeDate, String strCollegeCode, CoEnumerateInteger UnitType, String strUnitCode,
            StringCollection MemberCodes, StringCollection MainMemberCodes, CoBooleanType IsFail)
        {
            BeginWrite();

            TWbGradeGroupItem Item = Locate(strGradeGroupCode);
            // An absent code is ignored, so this method never grows the pool.
            if (Item != null)
            {
                Item.GradeGroupCode = strGradeGroupCode;
                Item.GradeGroupName = strGradeGroupName;
                Item.MakeDate = MakeDate;
                Item.CollegeCode = strCollegeCode;
                Item.UnitType = UnitType;
                Item.UnitCode = strUnitCode;
                Item.MemberCodes = MemberCodes;
                Item.MainMemberCodes = MainMemberCodes;
                Item.IsFail = IsFail;
            }
            EndWrite();
        }

        /// <summary>
        /// 获取学科组数据。
        /// </summary>
        /// <param name="strGradeGroupCode">学科组编码。</param>
        /// <returns>
        /// 如果不存在，返回空值。
        /// </returns>
        public TWbGradeGroupItem GetGradeGroup(String strGradeGroupCode)
        {
            BeginRead();

            TWbGradeGroupItem Item = Locate(strGradeGroupCode);
            // The clone is made while still inside the bracket. Every public getter returning
            // items hands out clones, so the pooled instances stay inside this class.
            if (Item != null) Item = (TWbGradeGroupItem)Item.Clone();

            EndRead();
            return Item;
        }

        /// <summary>
        /// 获取学科组名称。
        /// </summary>
        /// <param name="strGradeGroupCode">学科组编码。</param>
        /// <returns>
        /// 如果不存在，返回""。
        /// </returns>
        public String GetGradeGroupName(String strGradeGroupCode)
        {
            BeginRead();

            TWbGradeGroupItem Item = Locate(strGradeGroupCode);
            // An absent code yields an empty string rather than null, so a missing group and a
            // group with an empty name look the same to the caller.
            String strResult = (Item == null ? "" : Item.GradeGroupName);

            EndRead();
            return strResult;
        }

        /// <summary>
        /// 获取一系列学科组名称。这是一个高效的方法。
        /// </summary>
        /// <param name="GradeGroupCodes">学科组编码集。</param>
        /// <returns>
        /// 集合元素存在即返回，不存在将忽略，不会引发例外。
        /// </returns>
        public Dictionary<String, String> GetGradeGroupNames(String[] GradeGroupCodes)
        {
            // Null or empty input returns a new empty dictionary, never null. An input that
            // PickStrings reduces to nothing is handled the same way below.
            if ((GradeGroupCodes == null) || (GradeGroupCodes.Length == 0))
                return new Dictionary<String, String>();

            // The codes are picked before the read bracket opens, so that work happens outside it.
            StringCollection Codes = TCoStringSetAffair.PickStrings(
                GradeGroupCodes, true, true, true, true);
            if (Codes.Count == 0) return new Dictionary<String, String>();

            Dictionary<String, String> Names = new Dictionary<String, String>();

            BeginRead();

            // ContainsKey and the indexer use the picked codes as they stand, without IndexOf's
            // trimming, so a match depends on the form PickStrings returns. Codes not in the pool
            // are skipped, and the dictionary can be smaller than the input.
            for (Int32 i = 0; i < Codes.Count; i++)
                if (m_Items.ContainsKey(Codes[i]))
                    Names.Add(Codes[i], m_Items[Codes[i]].GradeGroupName);
            
            EndRead();
            return Names;
        }

        /// <summary>
        /// 获取全部学科组集。这是一个高效的方法。
        /// </summary>
        public TWbGradeGroupItem[] GetGradeGroups()
        {
            List<TWbGradeGroupItem> Items = new List<TWbGradeGroupItem>();

            BeginRead();

            for (Int32 i = 0; i < m_Items.Count; i++)
            {
                // Each item is cloned inside the bracket. The clones are sorted with m_Comparer
                // after EndRead, so the result follows the comparer's order, not the key order of
                // GradeGroupCodes.
                TWbGradeGroupItem Item = (TWbGradeGroupItem)m_Items.Values[i].Clone();

                Items.Add(Item);
            }

            EndRead();

            Items.Sort(m_Comparer);
            return Items.ToArray();
        }

        /// <summary>
        /// 获取符合指定条件的学科组集。
        /// </summary>
        /// <param name="IsFail">是否作废。</param>
        /// <returns>
        /// 如果标志是无法确定（即IsFail参数为-1），所有学科组均匹配。
        /// </returns>
        public TWbGradeGroupItem[] GetGradeGroups(CoBooleanType IsFail)
        {
            // Unknown means no filter and gives the same result as the parameterless overload.
            // True or False keep only items whose IsFail is exactly that value, so an item flagged
            // Unknown matches neither.
            if (IsFail == CoBooleanType.Unknown) return GetGradeGroups();

            BeginRead();

            List<TWbGradeGroupItem> Items = new List<TWbGradeGroupItem>();

            for (Int32 i = 0; i < m_Items.Count; i++)
                if (m_Items.Values[i].IsFail == IsFail)
                    Items.Add((TWbGradeGroupItem)m_Items.Values[i].Clone());

            EndRead();

            Items.Sort(m_Comparer);
            return Items.ToArray();
        }

        /// <summary>
        /// 获取指定的主体内所有学科组集。在查询学院学科组和系所学科组时，不如设定，将忽略作废学科组。
        /// </summary>
        /// <param name="UnitType">单位类型。</param>
        /// <param name="strUnitCode">单位编码。</param>
        /// <param name="bHaveFail">是否包括已经作废的学科组。</param>
        public TWbGradeGroupItem[] GetGradeGroups(CoEnumerateInteger UnitType, 
            String strUnitCode, Boolean bHaveFail)
        {
            List<TWbGradeGroupItem> Items = new List<TWbGradeGroupItem>();

            BeginRead();

            for (Int32 i = 0; i < m_Items.Count; i++)
            {
                // Every item is cloned before it is tested, including items that are then dropped.
                TWbGradeGroupItem Item = (TWbGradeGroupItem)m_Items.Values[i].Clone();

                // With bHaveFail false, only items flagged True are dropped, so those flagged
                // False or Unknown stay.
                if (!bHaveFail && (Item.IsFail == CoBooleanType.True)) continue;
                // UnitCode is compared with ordinal string equality, and strUnitCode is not
                // trimmed here, so " U1" does not match "U1".
                if ((Item.UnitType == UnitType) && (Item.UnitCode == strUnitCode))
                    Items.Add(Item);
            }

            EndRead();

            Items.Sort(m_Comparer);
            return Items.ToArray();
        }

        /// <summary>
        /// 获取一系列学科组。
        /// </summary>
        /// <param name="Codes">学科组编码集。</param>
        /// <returns>
        /// 集合元素存在即返回，不存在将忽略，不会引发例外。
        /// </returns>
        public TWbGradeGroupItem[] GetGradeGroups(String[] Codes)
        {
            // Null, empty, or reduced-to-nothing input gives an empty array rather than null.
            if (Codes == null) return new TWbGradeGroupItem[0];
            if (Codes.Length == 0) return new TWbGradeGroupItem[0];

            StringCollection KeyCodes = TCoStringSetAffair.PickStrings(
                Codes, true, true, true, true);
            if (KeyCodes.Count == 0) return new TWbGradeGroupItem[0];

            List<TWbGradeGroupItem> Items = new List<TWbGradeGroupItem>();

            BeginRead();

            // Results follow the order of the picked codes and are not sorted. Codes with no entry
            // are skipped, so the array can be shorter than the input.
            for (Int32 i = 0; i < KeyCodes.Count; i++)
            {
                TWbGradeGroupItem Item = Locate(KeyCodes[i]);
                if (Item != null)
                    Items.Add((TWbGradeGroupItem)Item.Clone());
            }

            EndRead();
            return Items.ToArray();
        }

        /// <summary>
        /// 去除学科组。
        /// </summary>
        /// <param name="strGradeGroupCode">学科组编码。</param>
        public void RemoveGradeGroup(String strGradeGroupCode)
        {
            BeginWrite();

            // An absent code is a silent no-op.
            Int32 nIndex = IndexOf(strGradeGroupCode);
            if (nIndex != -1)
            {
                m_Items.RemoveAt(nIndex);
            }

            EndWrite();
        }

        /// <summary>
        /// 去除学科组。
        /// </summary>
        /// <param name="GradeGroupCodes">学科组编码集。</param>
        public void RemoveGradeGroup(String[] GradeGroupCodes)
        {
            if (GradeGroupCodes == null) return;
            if (GradeGroupCodes.Length == 0) return;

            BeginWrite();

            // Each index is looked up afresh because RemoveAt shifts the later entries. A repeated
            // or unknown code just finds -1 and is passed over.
            for (Int32 i = 0; i < GradeGroupCodes.Length; i++)
            {
                Int32 nIndex = IndexOf(GradeGroupCodes[i]);
                if (nIndex != -1) m_Items.RemoveAt(nIndex);
            }

            EndWrite();
        }

        /// <summary>
        /// 清空学科组集。
        /// </summary>
        public void Clear()
        {
            BeginWrite();

            // Drops every entry but leaves UpdateTime as it was.
            m_Items.Clear();

            EndWrite();
        }
    }
}
