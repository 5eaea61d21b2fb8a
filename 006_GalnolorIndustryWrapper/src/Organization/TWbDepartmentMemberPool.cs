/*
 * Holds department-member records in memory in a sorted list keyed by list code, guarding public
 * reads and changes with the read/write lock inherited from TCoRwObject. Writers add, modify or
 * remove single records or batches by key. Most readers return clones or code arrays, often by
 * scanning every entry with exact string comparison. Two methods order a caller's codes or items
 * by each member's order value using an insertion sort that reads the orders back from the pool.
 * The update time is a plain field outside the lock.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoCommon.ForThread;
using Galnolor.CoDatabase;

namespace Galnolor.IndustryWrapper.Organization
{
	/// <summary>
	/// 人员池
	/// </summary>
	public class TWbDepartmentMemberPool : TCoRwObject
	{
		/// <summary>
		/// 对象池定义
		/// </summary>
		private SortedList<string, TWbDepartmentMemberItem> m_Items;

		private TCoChainVessel m_ChainVessel;

		/// <summary>
		/// 对象池中记录状态的最大修改时间
		/// </summary>
		private DateTime m_dtUpdateTime;

		/// <summary>
		/// 构造函数
		/// </summary>
		public TWbDepartmentMemberPool()
		{
			// 创建对象池
			m_Items = new SortedList<string, TWbDepartmentMemberItem>();

			// 创建池的链式结构
			m_ChainVessel = new TCoChainVessel();

			// 初始化对象池中记录状态的最大修改时间
			m_dtUpdateTime = DateTime.MinValue;
		}

		/// <summary>
		/// 人员数量
		/// </summary>
		public int DepartmentMemberCount
		{
			// The count is taken under the read lock, so it is a snapshot that may be out of date
			// once the lock is released.
			get
			{
				// 获取读锁
				this.BeginRead();

				// 返回数量
				int count = m_Items.Count;

				// 释放读锁
				this.EndRead();

				return count;
			}
		}

		/// <summary>
		/// 人员列表
		/// </summary>
		public string[] ListCodes
		{
			get
			{
				// 获取读锁
				StringCollection list = new StringCollection();
				this.BeginRead();

				// 构建列表
				string[] keys = new string[m_Items.Count];
				// Keys are copied under the read lock in the sorted list's key order, so the array
				// is a snapshot that later writes do not change.
				for (int i = 0; i < m_Items.Count; ++i) keys[i] = m_Items.Keys[i];

				// 释放读锁
				this.EndRead();

				// 返回列表
				return keys;
			}
		}

		/// <summary>
		/// 池的更新时间
		/// </summary>
		public DateTime UpdateTime
		{
			// Reads and writes of the update time take no lock.
			get { return m_dtUpdateTime; }
			set { m_dtUpdateTime = value; }
		}

		/// <summary>
		/// 定位人员在池上的索引
		/// </summary>
		/// <param name="strListCode">人员ID</param>
		/// <returns>人员在池上的索引，如果不存在则返回-1</returns>
		private int IndexOf(string strListCode)
		{
			// 净化名称
			return m_Items.IndexOfKey(TCoStringAffair.TrimString(strListCode));
		}

		/// <summary>
		/// 定位指定键值的人员
		/// </summary>
		/// <param name="strListCode">人员ID</param>
		/// <returns>人员对象</returns>
		private TWbDepartmentMemberItem Locate(string strListCode)
		{
			// 定位人员在池上的索引
			int index = this.IndexOf(strListCode);

			// 若不存在则返回null
			if (index == -1) return null;

			// 返回对象
			return m_Items.Values[index];
		}

		/// <summary>
		/// 获取人员的序列号
		/// </summary>
		/// <param name="strListCode">全岗位码</param>
		/// <returns>人员的序列号</returns>
		private int GetDepartmentMemberOrder(string strListCode)
		{
			// 获取读锁
			this.BeginRead();

			// 返回记录
			TWbDepartmentMemberItem member = this.Locate(strListCode);
			// A code not in the pool gets int.MaxValue, so in the ordering methods below it
			// compares as larger than any real order.
			int r = member == null ? int.MaxValue : member.MemberOrder;

			// 释放读锁
			this.EndRead();

			return r;
		}

		/// <summary>
		/// 人员是否存在
		/// </summary>
		/// <param name="strListCode">全岗位码</param>
		/// <returns>人员是否存在</returns>
		public bool IsExsitsDepartmentMember(string strListCode)
		{
			this.BeginRead();
			int index = this.IndexOf(strListCode);
			this.EndRead();

			// IndexOf trims the code before the lookup, so a padded code matches a member stored
			// without the padding.
			return index != -1;
		}

		/// <summary>
		/// 添加或修改人员
		/// </summary>
		/// <param name="strListCode">全岗位码</param>
		/// <param name="strDepartmentCode">组织码</param>
		/// <param name="strMemberCode">人员码</param>
		/// <param name="nMemberOrder">序列号</param>
		/// <param name="IsMain">是否主岗</param>
		/// <param name="IsOfficial">是否有效</param>
		/// <param name="IsFail">是否失效</param>
		public void AddOrModifyDepartmentMember(string strListCode, string strDepartmentCode,
			string strMemberCode, int nMemberOrder, CoBooleanType IsMain, CoBooleanType IsOfficial, CoBooleanType IsFail)
		{
			// 获取写锁
			this.BeginWrite();

			// 如果人员存在则修改
			TWbDepartmentMemberItem member = this.Locate(strListCode);
			// Lookup trims the key, and the ListCode setter trims the key of a new entry, so it is
			// found again.
			if (member == null)
			{
				// 初始化成员
				member = new TWbDepartmentMemberItem();
				member.ListCode = strListCode;
				member.DepartmentCode = strDepartmentCode;
				member.MemberCode = strMemberCode;
				member.MemberOrder = nMemberOrder;
				member.IsMain = IsMain;
				member.IsOfficial = IsOfficial;
				member.IsFail = IsFail;

				// 添加人员
				m_Items.Add(member.ListCode, member);
			}
			else
			{
				// 修改人员
				member.ListCode = strListCode;
				// Modification rewrites every field, including ListCode, but the sorted list keeps
				// the key stored at insertion.
				member.DepartmentCode = strDepartmentCode;
				member.MemberCode = strMemberCode;
				member.MemberOrder = nMemberOrder;
				member.IsMain = IsMain;
				member.IsOfficial = IsOfficial;
				member.IsFail = IsFail;
			}

			// 释放写锁
			this.EndWrite();
		}

		/// <summary>
		/// 添加人员
		/// </summary>
		/// <param name="strListCode">全岗位码</param>
		/// <param name="strDepartmentCode">组织码</param>
		/// <param name="strMemberCode">人员码</param>
		/// <param name="nMemberOrder">序列号</param>
		/// <param name="IsMain">是否主岗</param>
		/// <param name="IsOfficial">是否有效</param>
		/// <param name="IsFail">是否失效</param>
		public void AddDepartmentMember(string strListCode, string strDepartmentCode,
			string strMemberCode, int nMemberOrder, CoBooleanType IsMain, CoBooleanType IsOfficial, CoBooleanType IsFail)
		{
			// 获取写锁
			this.BeginWrite();

			// 如果人员不存在则添加
			if (this.IndexOf(strListCode) == -1)
			{
				// 初始化成员
				TWbDepartmentMemberItem member = new TWbDepartmentMemberItem();
				// Reached only when the code is absent; an existing member is left untouched,
				// unlike AddOrModifyDepartmentMember.
				member.ListCode = strListCode;
				member.DepartmentCode = strDepartmentCode;
				member.MemberCode = strMemberCode;
				member.MemberOrder = nMemberOrder;
				member.IsMain = IsMain;
				member.IsOfficial = IsOfficial;
				member.IsFail = IsFail;

				// 添加人员
				m_Items.Add(member.ListCode, member);
			}

			// 释放写锁
			this.EndWrite();
		}

		/// <summary>
		/// 修改人员
		/// </summary>
		/// <param name="strListCode">全岗位码</param>
		/// <param name="strDepartmentCode">组织码</param>
		/// <param name="strMemberCode">人员码</param>
		/// <param name="nMemberOrder">序列号</param>
		/// <param name="IsMain">是否主岗</param>
		/// <param name="IsOfficial">是否有效</param>
		/// <param name="IsFail">是否失效</param>
		public void ModifyDepartmentMember(string strListCode, string strDepartmentCode,
			string strMemberCode, int nMemberOrder, CoBooleanType IsMain, CoBooleanType IsOfficial, CoBooleanType IsFail)
		{
			// 获取写锁
			this.BeginWrite();

			// 如果人员存在则修改
			TWbDepartmentMemberItem member = this.Locate(strListCode);
			// An unknown code is ignored and nothing is added.
			if (member != null)
			{
				// 修改人员
				member.ListCode = strListCode;
				member.DepartmentCode = strDepartmentCode;
				member.MemberCode = strMemberCode;
				member.MemberOrder = nMemberOrder;
				member.IsMain = IsMain;
				member.IsOfficial = IsOfficial;
				member.IsFail = IsFail;
			}

			// 释放写锁
			this.EndWrite();
		}

		/// <summary>
		/// 获取人员
		/// </summary>
		/// <param name="strListCode">全岗位码</param>
		/// <returns>人员对象的克隆</returns>
		public TWbDepartmentMemberItem GetDepartmentMemberItem(string strListCode)
		{
			// 获取读锁
			this.BeginRead();

			// 克隆对象
			TWbDepartmentMemberItem member = this.Locate(strListCode);
			// A clone is returned so the caller's edits cannot reach the pooled entry; the result
			// is null when the code is absent.
			if (member != null) member = (TWbDepartmentMemberItem)member.Clone();

			// 释放读锁
			this.EndRead();

			// 返回对象
			return member;
		}

		/// <summary>
		/// 获取指定组织下的人员列表
		/// </summary>
		/// <param name="strDepartmentCode">人员组织码</param>
		/// <returns>人员码数组</returns>
		public string[] GetDepartmentMemberCodes(string strDepartmentCode)
		{
			List<string> result = new List<string>();
			this.BeginRead();
			for(int indexMember = 0; indexMember < m_Items.Count; indexMember++)
			{
				// Every entry is cloned and compared on the exact department code without
				// trimming. Results follow list-code order, and a member with several entries in
				// one department appears once per entry.
				TWbDepartmentMemberItem tempMemberItem = (TWbDepartmentMemberItem)m_Items.Values[indexMember].Clone();
				if (tempMemberItem.DepartmentCode == strDepartmentCode)
					result.Add(tempMemberItem.MemberCode);
			}
			this.EndRead();
			return result.ToArray();

		}

		/// <summary>
		/// 获取指定组织下的主岗人员列表
		/// </summary>
		/// <param name="strDepartmentCode">人员组织码</param>
		/// <returns>人员码数组</returns>
		public string[] GetDepartmentMainMemberCodes(string strDepartmentCode)
		{
			List<string> result = new List<string>();
			this.BeginRead();

			for(int indexMember = 0; indexMember < m_Items.Count; indexMember++)
			{
				TWbDepartmentMemberItem tempMemberItem = (TWbDepartmentMemberItem)m_Items.Values[indexMember].Clone();
				// Same scan, restricted to entries whose IsMain is True; both False and Unknown
				// are excluded.
				if (tempMemberItem.DepartmentCode == strDepartmentCode && tempMemberItem.IsMain==CoBooleanType.True)
					result.Add(tempMemberItem.MemberCode);
			}
			
			this.EndRead();
			return result.ToArray();
		}

		/// <summary>
		/// 获取人员所在组织列表
		/// </summary>
		/// <param name="strMemberCode">人员码</param>
		/// <returns>组织码数组</returns>
		public string[] GetDepartmentCodes(string strMemberCode)
		{
			List<string> result = new List<string>();
			this.BeginRead();

			for(int indexMember = 0; indexMember < m_Items.Count; indexMember++)
			{
				TWbDepartmentMemberItem tempMemberItem = (TWbDepartmentMemberItem)m_Items.Values[indexMember].Clone();
				// Collects the department of every entry for this member in list-code order, with
				// repeats if several entries name the same department.
				if (tempMemberItem.MemberCode == strMemberCode)
					result.Add(tempMemberItem.DepartmentCode);
			}

			this.EndRead();
			return result.ToArray();
		}

		/// <summary>
		/// 获取人员主岗组织
		/// </summary>
		/// <param name="strMemberCode">人员码</param>
		/// <returns>组织码</returns>
		public string GetMainDepartmentCode(string strMemberCode)
		{
			string r = null;
			this.BeginRead();

			for(int indexMember = 0; indexMember < m_Items.Count; indexMember++)
			{
				TWbDepartmentMemberItem tempMemberItem = (TWbDepartmentMemberItem)m_Items.Values[indexMember].Clone();
				if (tempMemberItem.MemberCode == strMemberCode && tempMemberItem.IsMain == CoBooleanType.True)
				{
					// The first main entry in list-code order wins; the result is null when the
					// member has no main entry.
					r = tempMemberItem.DepartmentCode;
					break;
				}
			}

			this.EndRead();
			return r;
		}

		/// <summary>
		/// 获取人员数组
		/// </summary>
		/// <returns>人员对象的克隆数组</returns>
		public TWbDepartmentMemberItem[] GetDepartmentMemberItems()
		{
			List<TWbDepartmentMemberItem> result = new List<TWbDepartmentMemberItem>();

			// 获取读锁
			this.BeginRead();
			TWbDepartmentMemberItem[] members = new TWbDepartmentMemberItem[m_Items.Count];

			// 克隆对象
			for(int indexMember = 0; indexMember < m_Items.Count; indexMember++)
			{
				// All entries are cloned under the read lock in key order, so the returned items
				// are detached from the pool.
				TWbDepartmentMemberItem tempMemberItem = (TWbDepartmentMemberItem)m_Items.Values[indexMember].Clone();
				result.Add(tempMemberItem);
			}

			// 释放读锁
			this.EndRead();

			// 返回对象
			return result.ToArray();
		}

		/// <summary>
		/// 获取人员数组
		/// </summary>
		/// <param name="listCodes">全岗位码列表</param>
		/// <returns>人员对象的克隆数组</returns>
		public TWbDepartmentMemberItem[] GetDepartmentMemberItems(string[] listCodes)
		{
			// 检查参数是否正确
			if (listCodes == null) return new TWbDepartmentMemberItem[] { };
			// Null and empty inputs return an empty array before PickStrings runs.
			if (listCodes.Length == 0) return new TWbDepartmentMemberItem[] { };

			// 字符串填补空缺
			StringCollection keys = TCoStringSetAffair.PickStrings(listCodes, true, true, true, true);
			// The lookup uses only the codes PickStrings returns; if none remain, the result is
			// empty.
			if (keys.Count == 0) return new TWbDepartmentMemberItem[] { };

			// 初始化结果集
			List<TWbDepartmentMemberItem> result = new List<TWbDepartmentMemberItem>();
			this.BeginRead();
			for (int indexKey = 0; indexKey < keys.Count; indexKey++)
			{
				// 获取人员数据
				TWbDepartmentMemberItem member = this.Locate(keys[indexKey]);
				// Codes not in the pool are skipped, so the result can be shorter than the input;
				// it follows the order of the picked codes.
				if (member != null) result.Add((TWbDepartmentMemberItem)member.Clone());
			}
			this.EndRead();

			// 返回对象
			return result.ToArray();
		}

		/// <summary>
		/// 修改人员的序列号
		/// </summary>
		/// <param name="strListCode">全岗位码</param>
		/// <param name="nMemberOrder">序列号</param>
		public void ModifyMemberOrder(string strListCode, int nMemberOrder)
		{
			// 获取写锁
			this.BeginWrite();

			// 如果人员存在则修改
			TWbDepartmentMemberItem member = this.Locate(strListCode);
			// Only the order value changes; the entry stays where it is in the sorted list, which
			// is keyed by list code.
			if (member != null) member.MemberOrder = nMemberOrder;

			// 释放写锁
			this.EndWrite();
		}

		/// <summary>
		/// 按排序取人员
		/// </summary>
		/// <param name="memberCodes">全岗位码</param>
		/// <returns>按排序显示的全岗位码</returns>
		public string[] GetMemberOrderCodes(string[] memberCodes)
		{
			// 检查参数是否正确
			if (memberCodes == null) return new string[] { };
			if (memberCodes.Length == 0) return new string[] { };

			// 字符串填补空缺 
			StringCollection keys = TCoStringSetAffair.PickStrings(memberCodes, true, true, true, true);
			if (keys.Count == 0) return new string[] { };
			List<string> sortResult = new List<string>(); 
			this.BeginRead();
			for (int indexKey = 0; indexKey < keys.Count; indexKey++)
			{
				for(int indexPool = 0 ; indexPool < m_Items.Count; indexPool++)
				{
					// Each requested code is matched by a linear scan with exact comparison
					// against the stored list codes; a code with no match adds nothing to the
					// result.
					TWbDepartmentMemberItem member = m_Items.Values[indexPool];
					if (member.ListCode != keys[indexKey]) continue;
					if (sortResult.Count == 0) 
					{
						sortResult.Add(member.ListCode);
						break;
					}
					// A code whose order is larger than that of the current last element is
					// appended directly.
					if (this.GetDepartmentMemberOrder(sortResult[sortResult.Count - 1]) < member.MemberOrder)
					{
						sortResult.Add(member.ListCode);
						break;
					}
					// Otherwise the code goes before the first element whose order is equal or
					// larger. One always exists, because the last element already failed the test
					// above. Example: codes A(3), B(1) and C(3) give [A], then [B, A], then [B, C,
					// A], so equal orders come out in reverse of input order.
					for(int indexOrder = 0 ; indexOrder < sortResult.Count; indexOrder++)
					{
						if (member.MemberOrder <= this.GetDepartmentMemberOrder(sortResult[indexOrder]))
						{
							sortResult.Insert(indexOrder, member.ListCode);
							break;
						}
					}
					// Stops scanning the pool once this code's entry has been placed.
					break;
				}
			}
			this.EndRead();

			// 返回结果集
			return sortResult.ToArray();
		}


		/// <summary>
		/// 获取人员数组
		/// </summary>
		/// <param name="members">人员对象数组</param>
		/// <returns>按排序后的人员对象数组</returns>
		public TWbDepartmentMemberItem[] GetDepartmentMembersByOrder(TWbDepartmentMemberItem[] members)
		{
			// 检查参数是否正确
			if (members == null) return new TWbDepartmentMemberItem[] { };
			if (members.Length == 0) return new TWbDepartmentMemberItem[] { };

			// 初始化结果集
			List<TWbDepartmentMemberItem> sortResult = new List<TWbDepartmentMemberItem>();
			this.BeginRead();
			for (int indexKey = 0; indexKey < members.Length; indexKey++)
			{
				for(int indexPool = 0 ; indexPool < m_Items.Count; indexPool++)
				{
					TWbDepartmentMemberItem member = m_Items.Values[indexPool];
					// Input items are used only for their ListCode; the pooled entry with that
					// exact code is what gets sorted and returned.
					if (member.ListCode != members[indexKey].ListCode) continue;
					if (sortResult.Count == 0) 
					{
						// The result holds the pool's own item objects, not clones, so edits made
						// to them change the pool.
						sortResult.Add(member);
						break;
					}
					if (this.GetDepartmentMemberOrder(sortResult[sortResult.Count - 1].ListCode) < member.MemberOrder)
					{
						// Same insertion rule as GetMemberOrderCodes, with each placed item's
						// order read back from the pool by its list code.
						sortResult.Add(member);
						break;
					}
					for(int indexOrder = 0 ; indexOrder < sortResult.Count; indexOrder++)
					{
						if (member.MemberOrder <= this.GetDepartmentMemberOrder(sortResult[indexOrder].ListCode))
						{
							sortResult.Insert(indexOrder, member);
							break;
						}
					}
					break;
				}
			}
			this.EndRead();

			// 返回结果集
			return sortResult.ToArray();
		}

		/// <summary>
		/// 移除人员
		/// </summary>
		/// <param name="strListCode">全岗位码</param>
		public void RemoveDepartmentMember(string strListCode)
		{
			// 获取写锁
			this.BeginWrite();

			// 如果人员存在则移除
			int index = this.IndexOf(strListCode);
			if (index != -1)
			{
				// An unknown code is ignored; otherwise the entry is removed at its index.
				m_Items.RemoveAt(index);
			}

			// 释放写锁
			this.EndWrite();
		}

		/// <summary>
		/// 移除人员
		/// </summary>
		/// <param name="ListCodes">全岗位码数组</param>
		public void RemoveDepartmentMember(string[] ListCodes)
		{
			// 检查参数
			if (ListCodes == null) return;
			// A null or empty array returns without taking the write lock.
			if (ListCodes.Length == 0) return;

			// 获取写锁
			this.BeginWrite();

			// 循环操作
			for (int i = 0; i < ListCodes.Length; ++i)
			{
				// 如果人员存在则移除
				int index = this.IndexOf(ListCodes[i]);
				// Each code is looked up and removed in turn under a single write lock, and
				// unknown codes are skipped.
				if (index != -1) m_Items.RemoveAt(index);
			}

			// 释放写锁
			this.EndWrite();
		}

		/// <summary>
		/// 清空人员列表
		/// </summary>
		public void Clear()
		{
			// 获取写锁
			this.BeginWrite();

			// 清空
			m_Items.Clear();

			// 释放写锁
			this.EndWrite();
		}
	}
}
