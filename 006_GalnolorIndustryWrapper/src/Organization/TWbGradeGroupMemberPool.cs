/*
 * Keeps grade group member records in a list sorted by list code. Each record ties a member code
 * to a grade group code, with an order number and main, official and failed flags. Every public
 * member that touches the list wraps its work in BeginRead/EndRead or BeginWrite/EndWrite from the
 * base class. Writers find a record by its trimmed list code, then add it, overwrite its fields in
 * place, or remove it. Lookups by group or member code scan every record in key order, and most
 * readers return clones rather than the stored records.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.Specialized;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Organization
{
	/// <summary>
	/// 职级群组成员池
	/// </summary>
    public class TWbGradeGroupMemberPool : TCoRwObject
	{
        /// <summary>
        /// 职级群组成员列表
        /// </summary>
        private SortedList<string, TWbGradeGroupMemberItem> m_Items;
		/// <summary>
		/// 链表集合
		/// </summary>
		private TCoChainVessel m_ChainVessel;
		/// <summary>
		/// 更新时间
		/// </summary>
		private DateTime m_dtUpdateTime;

		/// <summary>
		/// 构造函数
		/// </summary>
		public TWbGradeGroupMemberPool()
		{
            // Keys are the list codes as stored by the ListCode setter, and the default string
            // comparer keeps them sorted, so every scan below runs in that key order.
            m_Items = new SortedList<string, TWbGradeGroupMemberItem>();
			m_ChainVessel = new TCoChainVessel();
			// The pool never sets the update time itself. It stays MinValue until a caller sets
			// UpdateTime, and Clear leaves it unchanged.
			m_dtUpdateTime = DateTime.MinValue;
		}

        /// <summary>
        /// 职级群组成员个数
        /// </summary>
        public int GradeGroupMemberCount
        {
            get
            {
                BeginRead();
                int nCount = m_Items.Count;
                EndRead();
                return nCount;
            }
        }

        /// <summary>
        /// 职级群组成员列表编码列表
        /// </summary>
        public string[] ListCodes
        {
            get
            {
                BeginRead();
                // Keys come out in sorted order, so the array is a snapshot of all list codes in
                // key order, taken inside one read section. Later changes to the pool do not reach
                // an array already returned.
                string[] codes = new string[m_Items.Count];
                for (int i = 0; i < m_Items.Count; i++)
                    codes[i] = m_Items.Keys[i];
                EndRead();
                return codes;
            }
        }

		/// <summary>
		/// 更新时间
		/// </summary>
		public DateTime UpdateTime
		{
			get { return m_dtUpdateTime; }
			set { m_dtUpdateTime = value; }
		}

		/// <summary>
		/// 定位数据索引
		/// </summary>
		/// <param name="strListCode">职级群组成员列表编码</param>
		/// <returns>-1表示没查找到，否则>=0。</returns>
		private int IndexOf(string strListCode)
		{            
            // Lookup keys are trimmed, as the ListCode setter does for the codes Add stores.
            return m_Items.IndexOfKey(TCoStringAffair.TrimString(strListCode));
		}

		/// <summary>
		/// 定位数据结构
		/// </summary>
		/// <param name="strListCode">职级群组成员列表编码</param>
		/// <returns></returns>
        private TWbGradeGroupMemberItem Locate(string strListCode)
		{
			int nIndex = IndexOf(strListCode);
			if (nIndex == -1) return null;
            // Returns the stored instance, not a copy, so the write methods that call this change
            // the record inside the pool directly.
            return m_Items.Values[nIndex];
		}

        /// <summary>
        /// 获取指定职级群组成员列表编码的职级群组员次序
        /// </summary>
        /// <param name="strListCode"></param>
        /// <returns></returns>
        private int GetGradeGroupMemberOrder(string strListCode)
        {
            BeginRead();
            TWbGradeGroupMemberItem memberItem = Locate(strListCode);
            // A missing code counts as int.MaxValue, which sorts after any stored order. Both
            // order-sorting methods call this while their own read section is already open, so
            // here it opens a nested one.
            int nMemberOrder = memberItem == null ? int.MaxValue : memberItem.MemberOrder;
            EndRead();
            return nMemberOrder;
        }

        /// <summary>
        /// 指定的职级群组成员列表编码成员是否存在
        /// </summary>
        /// <param name="strListCode">职级群组成员列表编码</param>
        /// <returns>true:存在 false:不存在</returns>
        public bool IsExsitsGradeGroupMember(string strListCode)
        {
            BeginRead();
            int nIndex = IndexOf(strListCode);
            EndRead();
            return nIndex != -1;
        }

        /// <summary>
		/// 添加或修改职级群组成员
		/// </summary>
        /// <param name="strListCode">列表编号</param>
        /// <param name="strGradeGroupCode">职级群组编号</param>
        /// <param name="strMemberCode">目标编号</param>
        /// <param name="MemberType">目标类型</param>
        /// <param name="nMemberOrder">成员次序</param>
        /// <param name="IsMain">是否为主群组</param>
        /// <param name="IsOfficial">是否为正式成员</param>
        /// <param name="IsFail">是否已失效</param>
        public void AddOrModifyGradeGroupMember(string strListCode, string strGradeGroupCode, string strMemberCode, CoEnumerateInteger MemberType, int nMemberOrder, CoBooleanType IsMain, CoBooleanType IsOfficial, CoBooleanType IsFail)
		{
			BeginWrite();
            // If a record with the same trimmed code exists, its fields are overwritten in place
            // and it keeps its key. Otherwise a new record is added, so m_Items.Add never meets a
            // duplicate key here.
            TWbGradeGroupMemberItem item = Locate(strListCode);
			if (item == null)
			{
                item = new TWbGradeGroupMemberItem();
                item.ListCode = strListCode;
                item.GradeGroupCode = strGradeGroupCode;
                item.MemberCode = strMemberCode;
			    item.MemberType = MemberType;
				item.MemberOrder = nMemberOrder;
				item.IsMain = IsMain;
                item.IsOfficial = IsOfficial;
				item.IsFail = IsFail;
                m_Items.Add(item.ListCode, item);
			}
			else
			{
				// Setting ListCode again keeps the key consistent, because the located key already
				// equals the trimmed input code.
				item.ListCode = strListCode;
                item.GradeGroupCode = strGradeGroupCode;
                item.MemberCode = strMemberCode;
                item.MemberType = MemberType;
                item.MemberOrder = nMemberOrder;
                item.IsMain = IsMain;
                item.IsOfficial = IsOfficial;
                item.IsFail = IsFail;
			}
			EndWrite();
		}

        /// <summary>
        /// 添加职级群组成员
        /// </summary>
        /// <param name="strListCode">列表编号</param>
        /// <param name="strGradeGroupCode">职级群组编号</param>
        /// <param name="strMemberCode">目标编号</param>
        /// <param name="MemberType">目标类型</param>
        /// <param name="nMemberOrder">成员次序</param>
        /// <param name="IsMain">是否为主群组</param>
        /// <param name="IsOfficial">是否为正式成员</param>
        /// <param name="IsFail">是否已失效</param>
        public void AddGradeGroupMember(string strListCode, string strGradeGroupCode, string strMemberCode, CoEnumerateInteger MemberType, int nMemberOrder, CoBooleanType IsMain, CoBooleanType IsOfficial, CoBooleanType IsFail)
        {
            BeginWrite();
            // Unlike AddOrModifyGradeGroupMember, an existing record with this code is left
            // untouched and the call does nothing.
            if (IndexOf(strListCode) == -1)
            {
                TWbGradeGroupMemberItem item = new TWbGradeGroupMemberItem();
                item.ListCode = strListCode;
                item.GradeGroupCode = strGradeGroupCode;
                item.MemberCode = strMemberCode;
                item.MemberType = MemberType;
                item.MemberOrder = nMemberOrder;
                item.IsMain = IsMain;
                item.IsOfficial = IsOfficial;
                item.IsFail = IsFail;
                m_Items.Add(item.ListCode, item);
            }
            EndWrite();
        }

        /// <summary>
        /// 修改职级群组成员
        /// </summary>
        /// <param name="strListCode">列表编号</param>
        /// <param name="strGradeGroupCode">职级群组编号</param>
        /// <param name="strMemberCode">目标编号</param>
        /// <param name="MemberType">目标类型</param>
        /// <param name="nMemberOrder">成员次序</param>
        /// <param name="IsMain">是否为主群组</param>
        /// <param name="IsOfficial">是否为正式成员</param>
        /// <param name="IsFail">是否已失效</param>
        public void ModifyGradeGroupMember(string strListCode, string strGradeGroupCode, string strMemberCode, CoEnumerateInteger MemberType, int nMemberOrder, CoBooleanType IsMain, CoBooleanType IsOfficial, CoBooleanType IsFail)
        {
            BeginWrite();
            TWbGradeGroupMemberItem item = Locate(strListCode);
            // A code that has no record is ignored rather than added.
            if (item != null)
            {
                item.ListCode = strListCode;
                item.GradeGroupCode = strGradeGroupCode;
                item.MemberCode = strMemberCode;
                item.MemberType = MemberType;
                item.MemberOrder = nMemberOrder;
                item.IsMain = IsMain;
                item.IsOfficial = IsOfficial;
                item.IsFail = IsFail;
            }
            EndWrite();
        }

        /// <summary>
        /// 获取职级群组成员
        /// </summary>
        /// <param name="strListCode">列表编号</param>
        /// <returns></returns>
        public TWbGradeGroupMemberItem GetGradeGroupMemberItem(string strListCode)
        {
            BeginRead();
            TWbGradeGroupMemberItem item = Locate(strListCode);
            // A clone is returned, so changes made by the caller do not reach the stored record. A
            // missing code gives null.
            if (item != null) item = (TWbGradeGroupMemberItem)item.Clone();
            EndRead();
            return item;
        }

        /// <summary>
		/// 获取指定职级群组编号的所有职级群组成员编号集合
		/// </summary>
        /// <param name="strGradeGroupCode"></param>
        /// <returns></returns>
        public string[] GetGradeGroupMemberCodes(string strGradeGroupCode)
		{
            List<string> memberCodes = new List<string>();
			BeginRead();
            for (int i = 0; i < m_Items.Count; i++)
			{
                // The group code is compared exactly with ==, without the trimming used for list
                // codes. Results follow list-code order, and a member that has several records in
                // the group appears once per record.
                TWbGradeGroupMemberItem item = (TWbGradeGroupMemberItem)m_Items.Values[i].Clone();
                if (item.GradeGroupCode == strGradeGroupCode)
                    memberCodes.Add(item.MemberCode);
			}
			EndRead();
            return memberCodes.ToArray();
		}

        /// <summary>
        /// 获取指定职级群组编号的主部（主群组）成员编码集合
        /// </summary>
        /// <param name="strGradeGroupCode"></param>
        /// <returns></returns>
        public string[] GetGradeGroupMainMemberCodes(string strGradeGroupCode)
        {
            List<string> memberCodes = new List<string>();
            BeginRead();
            for (int i = 0; i < m_Items.Count; i++)
            {
                TWbGradeGroupMemberItem item = (TWbGradeGroupMemberItem)m_Items.Values[i].Clone();
                // Only records whose IsMain equals CoBooleanType.True are counted. Any other value
                // counts as not main.
                if (item.GradeGroupCode == strGradeGroupCode && item.IsMain == CoBooleanType.True)
                    memberCodes.Add(item.MemberCode);
            }
            EndRead();
            return memberCodes.ToArray();
        }

        /// <summary>
		/// 获取指定目标编号的职级群组编号集合
		/// </summary>
        /// <param name="strMemberCode"></param>
        /// <returns></returns>
        public string[] GetGradeGroupCodes(string strMemberCode)
		{
            List<string> groupCodes = new List<string>();
			BeginRead();
            for (int i = 0; i < m_Items.Count; i++)
			{
                TWbGradeGroupMemberItem item = (TWbGradeGroupMemberItem)m_Items.Values[i].Clone();
                // The member code is matched exactly. A member in several groups yields one group
                // code per record, in list-code order, and an unknown member gives an empty array.
                if (item.MemberCode == strMemberCode)
                    groupCodes.Add(item.GradeGroupCode);
			}
			EndRead();
            return groupCodes.ToArray();
		}

        /// <summary>
        /// 获取指定目标编号的主部（主群组）职级群组编码
        /// </summary>
        /// <param name="strMemberCode"></param>
        /// <returns></returns>
        public string GetMainGradeGroupCode(string strMemberCode)
        {
            string strGroupCode = null;
            BeginRead();
            for (int i = 0; i < m_Items.Count; i++)
            {
                // The first main record in list-code order wins. If a member is main in two
                // groups, only the group of the smaller list code is returned. Null means the
                // member has no main record.
                TWbGradeGroupMemberItem item = (TWbGradeGroupMemberItem)m_Items.Values[i].Clone();
                if (item.MemberCode == strMemberCode && item.IsMain == CoBooleanType.True)
                {
                    strGroupCode = item.GradeGroupCode;
                    break;
                }
            }
            EndRead();
            return strGroupCode;
        }

        /// <summary>
        /// 获取所有职级群组成员
        /// </summary>
        /// <returns></returns>
        public TWbGradeGroupMemberItem[] GetGradeGroupMemberItems()
        {
            List<TWbGradeGroupMemberItem> items = new List<TWbGradeGroupMemberItem>();
            BeginRead();
            for (int i = 0; i < m_Items.Count; i++)
            {
                // Every record is cloned, so the caller gets a copy of the whole pool in list-code
                // order that later writes cannot change.
                TWbGradeGroupMemberItem item = (TWbGradeGroupMemberItem)m_Items.Values[i].Clone();
                items.Add(item);
            }
            EndRead();
            return items.ToArray();
        }

        /// <summary>
        /// 获取所有职级群组成员
        /// </summary>
        /// <param name="listCodes">列表编码列表</param>
        /// <returns></returns>
        public TWbGradeGroupMemberItem[] GetGradeGroupMemberItems(string[] listCodes)
        {
            if (listCodes == null) return new TWbGradeGroupMemberItem[0];
            if (listCodes.Length == 0) return new TWbGradeGroupMemberItem[0];

            // The codes pass through PickStrings before lookup. If nothing is left, an empty array
            // is returned without opening a read section.
            StringCollection codes = TCoStringSetAffair.PickStrings(listCodes ,true, true, true, true );
            if (codes.Count == 0) return new TWbGradeGroupMemberItem[0];

            List<TWbGradeGroupMemberItem> items = new List<TWbGradeGroupMemberItem>();
            BeginRead(); 
            for (int i = 0; i < codes.Count; i++)
            {
                // Results follow the order of the picked codes. Codes with no record are skipped
                // without error.
                TWbGradeGroupMemberItem item = Locate(codes[i]);
                if( item != null ) items.Add((TWbGradeGroupMemberItem)item.Clone());
            }
            EndRead();
            return items.ToArray();
        }

        /// <summary>
        /// 修改指定职级群组成员的成员次序
        /// </summary>
        /// <param name="strListCode"></param>
        /// <param name="nMemberOrder"></param>
        public void ModifyMemberOrder(string strListCode, int nMemberOrder)
        {
            BeginWrite();
            TWbGradeGroupMemberItem item = Locate(strListCode);
            // Only the order changes, and a missing code is ignored. The record keeps its place in
            // the list because sorting is by list code, not by order.
            if (item != null) item.MemberOrder = nMemberOrder;
            EndWrite();
        }

        /// <summary>
        /// 获取指定职级群组成员的列表编码，按成员次序排序
        /// </summary>
        /// <param name="memberCodes">职级群组成员列表编码集合</param>
        /// <returns></returns>
        public string[] GetMemberOrderCodes(string[] memberCodes)
        {
            if (memberCodes == null) return new string[0];
            if (memberCodes.Length == 0) return new string[0];

            // As in GetGradeGroupMemberItems, null, empty or fully discarded input returns an
            // empty array before any lookup.
            StringCollection codes = TCoStringSetAffair.PickStrings(memberCodes, true, true, true, true);
            if (codes.Count == 0) return new string[0];

            List<string> codesOut = new List<string>();
            BeginRead();
            for (int i = 0; i < codes.Count; i++)
            {
                // Each picked code is found by a linear scan of the pool, so the cost grows with
                // the number of codes times the pool size. A code with no record adds nothing.
                for (int j = 0; j < m_Items.Count; j++)
                {
                    TWbGradeGroupMemberItem item = m_Items.Values[j];
                    // PickStrings has trimmed the codes and the ListCode setter the stored ones, so this
                    // matches as IndexOf does.
                    if (item.ListCode != codes[i]) continue;
                    // Builds the output as an insertion sort on MemberOrder. Orders already placed
                    // are read back from the pool through GetGradeGroupMemberOrder by their list
                    // codes.
                    if (codesOut.Count == 0)
                    {
                        codesOut.Add(item.ListCode);
                        break;
                    }

                    // An order strictly above the last entry's order is appended at the end.
                    if (GetGradeGroupMemberOrder(codesOut[codesOut.Count - 1]) < item.MemberOrder)
                    {
                        codesOut.Add(item.ListCode);
                        break;
                    }

                    // This loop always places the item: the append test failed, so the last
                    // entry's order is at least item.MemberOrder. An item goes before the first
                    // entry whose order is equal or larger. Example with A=5, B=3, C=5: A gives
                    // [A]; for B, 3 is not above 5 and 3<=5 puts it at 0, giving [B,A]; for C,
                    // 5<=3 fails and 5<=5 puts it at 1, giving [B,C,A].
                    for (int k = 0; k < codesOut.Count; k++)
                    {
                        if (item.MemberOrder <= GetGradeGroupMemberOrder(codesOut[k]))
                        {
                            codesOut.Insert(k, item.ListCode);
                            break;
                        }
                    }
                    break;
                }
            }            
            EndRead();
            return codesOut.ToArray();
        }

        /// <summary>
        /// 按成员次序排列职级群组成员集合
        /// </summary>
        /// <param name="members"></param>
        /// <returns></returns>
        public TWbGradeGroupMemberItem[] GetGradeGroupMembersByOrder(TWbGradeGroupMemberItem[] members)
        {
            if (members == null) return new TWbGradeGroupMemberItem[0];
            if (members.Length == 0) return new TWbGradeGroupMemberItem[0];

            List<TWbGradeGroupMemberItem> outMembers = new List<TWbGradeGroupMemberItem>();
            BeginRead();
            for (int i = 0; i < members.Length; i++)
            {
                for (int j = 0; j < m_Items.Count; j++)
                {
                    TWbGradeGroupMemberItem item = m_Items.Values[j];
                    // Matches the caller's ListCode exactly, with no trimming. The caller's
                    // MemberOrder is not used; the stored record's order decides the position.
                    if (item.ListCode != members[i].ListCode) continue;
                    if (outMembers.Count == 0)
                    {
                        // The pool's own record, not a clone, goes into the output, so changing a
                        // returned item changes the pool.
                        outMembers.Add(item);
                        break;
                    }

                    // Uses the same insertion sort as GetMemberOrderCodes, with the same tie rule.
                    // The inner loop always inserts, because the last entry's order is at least
                    // item.MemberOrder.
                    if (GetGradeGroupMemberOrder(outMembers[outMembers.Count - 1].ListCode) < item.MemberOrder)
                    {
                        outMembers.Add(item);
                        break;
                    }

                    for (int k = 0; k < outMembers.Count; k++)
                    {
                        if (item.MemberOrder <= GetGradeGroupMemberOrder(outMembers[k].ListCode))
                        {
                            outMembers.Insert(k, item);
                            break;
                        }
                    }
                    break;
                }
            }
            EndRead();
            return outMembers.ToArray();
        }

		/// <summary>
		/// 删除指定列表编码的职级群组成员
		/// </summary>
        public void RemoveGradeGroupMember(string strListCode)
		{
			BeginWrite();
			int nIndex = IndexOf(strListCode);
			// A code with no record is ignored, so removing twice is harmless.
			if (nIndex != -1)
			{
                m_Items.RemoveAt(nIndex);
			}
			EndWrite();
        }

        /// <summary>
		/// 删除指定列表编码集合的职级群组成员
		/// </summary>
        public void RemoveGradeGroupMember(string[] ListCodes)
        {
            if (ListCodes == null) return;
            if (ListCodes.Length == 0) return;

            BeginWrite();
            for (int i = 0; i < ListCodes.Length; i++)
            {
                // Each code is looked up again after earlier removals, so shifted indexes do no
                // harm. Missing or repeated codes are skipped.
                int nIndex = IndexOf(ListCodes[i]);
                if (nIndex != -1)
                {
                    m_Items.RemoveAt(nIndex);
                }
            }
            EndWrite();
        }
		/// <summary>
		/// 清空群组成员池
		/// </summary>
		public void Clear()
		{
			BeginWrite();
            // Only the records are dropped. UpdateTime keeps its value.
            m_Items.Clear();
			EndWrite();
		}
	}
}
