/*
 * Manages category records in a database and mirrors them in an in-memory pool shared by every
 * instance. Create, Update, Delete and BatchFailure each open a connection from the parameter's
 * DatabasePool, start a transaction, and work through the IBmCategoryInfo that AppCategoryFactory
 * builds for that connection. After a successful commit they bring the pool up to date. Name, tree
 * and item lookups are answered from the pool only, while the Read overloads query the database
 * directly. Failures are reported by returning false or null, and argument errors are also stored
 * in ExceptionInfo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Galnolor.BasicWrapper.Category;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoCommon.ForStructure;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.CategoryInfo;
using Galnolor.EpsInterface.Wrapper;

namespace Galnolor.BasicWrapper.AppCategory
{
	/// <summary>
	/// 缓冲管理类库封装类
	/// </summary>
	public class TWbAppCategory : TWbDatabase
	{
		/// <summary>
		/// Static, so every TWbAppCategory in the process reads and writes this one pool. Create,
		/// Update and both Delete paths change it only after their transaction has committed,
		/// between BeginWrite and EndWrite.
		/// </summary>
		static TWbCategoryPool m_Pool = new TWbCategoryPool() ;

		/// <summary>
		/// Holds the same parameter object passed to the base constructor, and supplies the
		/// database pool and the factory used by every database method here.
		/// </summary>
		IWbAppCategoryParameter m_Parameter = null ;

		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="parameter">参数容器</param>
		public TWbAppCategory(IWbAppCategoryParameter parameter) : base(parameter)
		{
			m_Parameter = parameter ;
		}

		/// <summary>
		/// 排序字段修改
		/// </summary>
		/// <param name="treat">数据库连接</param>
		/// <param name="strCategoryCode">类别非空代码</param>
		/// <returns>成功true</returns>
		bool UpdateSortOrder(IBmCategoryInfo treat, string strCategoryCode)
		{
			TBrCategoryInfo info = new TBrCategoryInfo() ;

			info.CategoryCode = strCategoryCode ;

			// A null or non-single result means the code is unknown or ambiguous, and renumbering
			// stops with false.
			TBrCategoryInfoSet infos = treat.ReadCategoryInfo(info, null, null, null) ;

			if (infos == null) return false ;

			if (infos.Count != 1) return false ;

			TBrCategoryInfo item = infos[0] ;

			info = new TBrCategoryInfo() ;

			// Filtering only by SubCode reads every category of that kind, and the parent is
			// checked in the loop below. Only the three fields the loop needs are fetched.
			info.SubCode = item.SubCode ;

			TBrCategoryInfoFields fields = new TBrCategoryInfoFields() ;

			fields.Add(BrCategoryInfoField.CategoryCode) ;

			fields.Add(BrCategoryInfoField.ParentCategoryCode) ;

			fields.Add(BrCategoryInfoField.SortOrder) ;

			TBrCategoryInfoOrders orders = new TBrCategoryInfoOrders() ;

			orders.Add(new TBrCategoryInfoOrder(BrCategoryInfoField.SortOrder, BoOrderEnum.Asc)) ;

			// Ordering by SortOrder and then CategoryName gives equal or unset orders a stable,
			// name-based position before renumbering.
			orders.Add(new TBrCategoryInfoOrder(BrCategoryInfoField.CategoryName, BoOrderEnum.Asc)) ;

			infos = treat.ReadCategoryInfo(info, fields, orders, null) ;

			if (infos == null) return false ;

			if (infos.Count == 0) return false ;

			// Gives the siblings consecutive numbers from 1, in read order, with the category
			// itself left out. For example, siblings A, B and C get 1, 2 and 3.
			int i = 1 ;

			List<TBrCategoryInfo> l_State = new List<TBrCategoryInfo>() ;

			for (int t = 0 ; t < infos.Count ; t ++)
			{
				if (infos[t].ParentCategoryCode != item.ParentCategoryCode) continue ;

				if (infos[t].CategoryCode == item.CategoryCode) continue ;

				info = new TBrCategoryInfo() ;

				info.CategoryCode = infos[t].CategoryCode ;

				info.SortOrder = i ;

				l_State.Add(info) ;

				i ++ ;
			}

			// Rebuilds the list with the category placed at its requested position. When a
			// sibling's new number equals item.SortOrder, item goes in just before it, and that
			// sibling and all later ones shift up by one. With A, B, C and an item SortOrder of 2,
			// the result is A=1, item=2, B=3, C=4.
			List<TBrCategoryInfo> l_Sorts = new List<TBrCategoryInfo>() ;

			for (int t = 0 ; t < l_State.Count ; t ++)
			{
				info = new TBrCategoryInfo() ;

				info.CategoryCode = l_State[t].CategoryCode ;

				info.SortOrder = l_State[t].SortOrder ;

				if (info.SortOrder == item.SortOrder) l_Sorts.Add(item) ;

				// The shift needs item.SortOrder > 0. Since numbering starts at 1, a zero or
				// negative order never matches, so nothing shifts.
				if (item.SortOrder > 0 && info.SortOrder >= item.SortOrder) info.SortOrder = info.SortOrder + 1 ;

				l_Sorts.Add(info) ;
			}

			// Runs when item was never placed, because its order was 0 or less, or larger than the
			// sibling count. With three siblings and a requested order of 7, item is appended with
			// SortOrder 4.
			if (!l_Sorts.Contains(item))
			{
				item.SortOrder = l_State.Count + 1 ;

				l_Sorts.Add(item) ;
			}

			// Writes only SortOrder for each record. item is the full record read at the start, so
			// the field list keeps its other columns unchanged.
			for (int t = 0 ; t < l_Sorts.Count ; t ++)
			{
				fields = new TBrCategoryInfoFields() ;

				fields.Add(BrCategoryInfoField.SortOrder) ;

				if (!treat.UpdateCategoryInfo(l_Sorts[t], fields)) return false ;
			}

			return true ;
		}

		/// <summary>
		/// 增加类别
		/// </summary>
		/// <param name="info">数据信息</param>
		/// <returns>成功true</returns>
		public bool Create(EpsInterface.CategoryInfo.TBrCategoryInfo info)
		{
			if (info == null) { ExceptionInfo = new ArgumentNullException() ; return false ; }

			TCoOleDbConnection connection = m_Parameter.DatabasePool.CreateConnection() ;

			if (connection == null) return false ;

			TCoOleDbTransaction transaction = connection.BeginTransaction() ;
			
			// treat is bound to this connection and transaction. Every later call through it is
			// committed or rolled back together.
			IBmCategoryInfo treat = m_Parameter.AppCategoryFactory.CreateIBmCategoryInfo(connection, transaction) ;

			if (!treat.CreateCategoryInfo(info))
			{
				transaction.Rollback() ;

				connection.Close() ;

				return false ;
			}

			if (!UpdateSortOrder(treat, info.CategoryCode))
			{
				transaction.Rollback() ;

				connection.Close() ;

				return false ;
			}

			transaction.Commit() ;

			connection.Close() ;

			// The pool is filled from the caller's info object, including info.SortOrder as passed
			// in.
			BeginWrite() ;

			m_Pool.AddCategory(info.CategoryCode, info.CategoryName, info.SubCode, info.RootCategoryCode, info.ParentCategoryCode, info.CategoryDescribe, info.SortOrder, info.IsFail) ;

			EndWrite() ;

			return true ;
		}

		/// <summary>
		/// 更新类别
		/// </summary>
		/// <param name="info">数据信息非null</param>
		/// <param name="fields">字段集合null全部所有字段</param>
		/// <returns>成功true</returns>
		public bool Update(EpsInterface.CategoryInfo.TBrCategoryInfo info, EpsInterface.CategoryInfo.TBrCategoryInfoFields fields)
		{
			if (info == null) { ExceptionInfo = new ArgumentNullException() ; return false ; }

			TCoOleDbConnection connection = m_Parameter.DatabasePool.CreateConnection() ;

			if (connection == null) return false ;

			TCoOleDbTransaction transaction = connection.BeginTransaction() ;
			
			IBmCategoryInfo treat = m_Parameter.AppCategoryFactory.CreateIBmCategoryInfo(connection, transaction) ;

			if (!treat.UpdateCategoryInfo(info, fields))
			{
				transaction.Rollback() ;

				connection.Close() ;

				return false ;
			}

			// Renumbering runs only when the order field was written, that is, when fields is null
			// or contains SortOrder.
			if (fields == null || fields.Contains(BrCategoryInfoField.SortOrder))
			{
				if (!UpdateSortOrder(treat, info.CategoryCode))
				{
					transaction.Rollback() ;

					connection.Close() ;

					return false ;
				}
			}

			transaction.Commit() ;

			connection.Close() ;

			BeginWrite() ;

			// The pool entry is found by info.CategoryCode. If it is not cached, nothing in the
			// pool changes, but the call still returns true.
			TWbCategoryItem item = m_Pool.GetCategory(info.CategoryCode) ;

			if (item != null)
			{
				// Copies into the cached item only the fields that were written to the database,
				// so the cache matches the stored row. A null fields set copies all of them.
				if (fields == null || fields.Contains(BrCategoryInfoField.CategoryCode)) item.CategoryCode = info.CategoryCode ;

				if (fields == null || fields.Contains(BrCategoryInfoField.CategoryName)) item.CategoryName = info.CategoryName ;

				if (fields == null || fields.Contains(BrCategoryInfoField.SubCode)) item.SubCode = info.SubCode ;

				if (fields == null || fields.Contains(BrCategoryInfoField.RootCategoryCode)) item.RootCategoryCode = info.RootCategoryCode ;

				if (fields == null || fields.Contains(BrCategoryInfoField.ParentCategoryCode)) item.ParentCategoryCode = info.ParentCategoryCode ;

				if (fields == null || fields.Contains(BrCategoryInfoField.CategoryDescribe)) item.CategoryDescribe = info.CategoryDescribe ;

				if (fields == null || fields.Contains(BrCategoryInfoField.SortOrder)) item.SortOrder = info.SortOrder ;

				if (fields == null || fields.Contains(BrCategoryInfoField.IsFail)) item.IsFail = info.IsFail ;

				m_Pool.ModifyCategory(item.CategoryCode, item.CategoryName, item.SubCode, item.RootCategoryCode, item.ParentCategoryCode, item.CategoryDescribe, item.SortOrder, item.IsFail) ;
			}

			EndWrite() ;

			return true ;
		}

		/// <summary>
		/// 读取类别
		/// </summary>
		/// <param name="info">数据信息null所有</param>
		/// <param name="fields">字段集合null全部所有字段</param>
		/// <param name="orders">排序集合null无排序</param>
		/// <param name="page">分页集合null无分页</param>
		/// <returns>数据集null失败</returns>
		public TBrCategoryInfoSet Read(TBrCategoryInfo info, TBrCategoryInfoFields fields, TBrCategoryInfoOrders orders, TCoPageObject page)
		{
			TCoOleDbConnection connection = m_Parameter.DatabasePool.CreateConnection() ;

			if (connection == null) return null;

			IBmCategoryInfo treat = m_Parameter.AppCategoryFactory.CreateIBmCategoryInfo(connection, null) ;

			TBrCategoryInfoSet rs =  treat.ReadCategoryInfo(info, fields, orders, page) ;
			
			connection.Close() ;

			return rs;
		}

		/// <summary>
		/// 单类以上的批量读取。
		/// </summary>
		/// <param name="CategoryCodes">类别非空代码数组非null</param>
		/// <param name="fields">记录字段集合非null</param>
		/// <returns>成功数据集失败null</returns>
		public TBrCategoryInfoSet Read(string[] CategoryCodes, TBrCategoryInfoFields fields)
		{
			if (CategoryCodes == null) { ExceptionInfo = new ArgumentNullException() ; return null ; }

			// After RegulateCodes, an empty result gives an empty set rather than null, so the
			// caller can tell "nothing asked" apart from a failed read.
			string[] codes = RegulateCodes(CategoryCodes) ;

			if (codes.Length == 0) return new TBrCategoryInfoSet() ;

			TCoOleDbConnection connection = m_Parameter.DatabasePool.CreateConnection() ;

			if (connection == null) return null ;

			IBmCategoryInfo treat = m_Parameter.AppCategoryFactory.CreateIBmCategoryInfo(connection, null) ;

			TBrCategoryInfoSet rs = treat.ReadCategoryInfo(codes, fields) ;

			connection.Close() ;

			return rs ;
		}

		/// <summary>
		/// 删除类别。只删除本类。
		/// </summary>
		/// <param name="info">数据信息非null</param>
		/// <returns>成功true</returns>
		public bool Delete(TBrCategoryInfo info)
		{
			if (info == null) { ExceptionInfo = new ArgumentNullException() ; return false ; }

			TCoOleDbConnection connection = m_Parameter.DatabasePool.CreateConnection() ;

			if (connection == null) return false ;

			TCoOleDbTransaction transaction = connection.BeginTransaction() ;
			
			IBmCategoryInfo treat = m_Parameter.AppCategoryFactory.CreateIBmCategoryInfo(connection, transaction) ;

			// info works as a filter here, so it can match several records. Each one found is
			// later removed from the pool.
			TBrCategoryInfoSet source = treat.ReadCategoryInfo(info, null, null, null) ;

			if (source == null)
			{
				transaction.Rollback() ;

				connection.Close() ;

				return false ;
			}

			if (!treat.DeleteCategoryInfo(info))
			{
				transaction.Rollback() ;

				connection.Close() ;

				return false ;
			}

			transaction.Commit() ;

			connection.Close() ;

			BeginWrite() ;

			for (int i = 0 ; i < source.Count ; i ++) m_Pool.RemoveCategory(source[i].CategoryCode) ;

			EndWrite() ;

			return true ;
		}

		/// <summary>
		/// 删除类别。只删除本类。
		/// </summary>
		/// <param name="strCategoryCode">类别非空代码</param>
		/// <returns>成功true</returns>
		public bool Delete(string strCategoryCode)
		{
			strCategoryCode = TCoStringAffair.TrimString(strCategoryCode) ;

			if (strCategoryCode.Length == 0) { ExceptionInfo = new ArgumentNullException() ; return false ; }

			string[] CategoryCodes = new string[1] ;

			CategoryCodes[0] = strCategoryCode ;

			return Delete(CategoryCodes) ;
		}

		/// <summary>
		/// 删除类别。只删除本类。
		/// </summary>
		/// <param name="CategoryCodes">类别非空代码数组非null</param>
		/// <returns>成功true</returns>
		public bool Delete(string[] CategoryCodes)
		{
			if (CategoryCodes == null) { ExceptionInfo = new ArgumentNullException() ; return false ; }

			string[] codes = RegulateCodes(CategoryCodes) ;

			// Unlike Read(string[]), an empty list after RegulateCodes counts as failure and
			// returns false.
			if (codes.Length == 0) return false ;

			TCoOleDbConnection connection = m_Parameter.DatabasePool.CreateConnection() ;

			if (connection == null) return false ;

			TCoOleDbTransaction transaction = connection.BeginTransaction() ;
			
			IBmCategoryInfo treat = m_Parameter.AppCategoryFactory.CreateIBmCategoryInfo(connection, transaction) ;

			if (!treat.DeleteCategoryInfo(codes))
			{
				transaction.Rollback() ;

				connection.Close() ;

				return false ;
			}

			transaction.Commit() ;

			connection.Close() ;

			BeginWrite() ;

			m_Pool.RemoveCategory(codes) ;

			EndWrite() ;

			return true ;
		}

		/// <summary>
		/// 获取类别与名称的映射。无指定类别。
		/// </summary>
		/// <param name="SubCode">记录子类非unknown</param>
		/// <param name="bHaveFail">是否包含失效为避开缺省</param>
		/// <returns>失败null</returns>
		public Dictionary<string, string> GetCategoryNames(CoEnumerateInteger SubCode, bool bHaveFail)
		{
			if (SubCode == CoEnumerateInteger.Unknown) { ExceptionInfo = new ArgumentException() ; return null ; }

			return m_Pool.GetCategoryNames(SubCode, bHaveFail) ;
		}

		/// <summary>
		/// 根据类别读取类别名称录。
		/// </summary>
		/// <param name="CategoryCodes">类别非空代码数组非null</param>
		/// <returns>类别名称字典，失败null</returns>
		public Dictionary<string, string> GetCategoryNames(string[] CategoryCodes)
		{
			if (CategoryCodes == null) { ExceptionInfo = new ArgumentException() ; return null ; }

			if (CategoryCodes.Length == 0) return new Dictionary<string, string>() ;

			return m_Pool.GetCategoryNames(CategoryCodes) ;
		}

		/// <summary>
		/// 根据分类代码获取该本级分类的名称
		/// </summary>
		/// <param name="strCategoryCode">类别非空代码</param>
		/// <returns>取值失败Null</returns>
		public string GetCategoryName(string strCategoryCode)
		{
			strCategoryCode = TCoStringAffair.TrimString(strCategoryCode) ;

			if (strCategoryCode.Length == 0) { ExceptionInfo = new ArgumentException() ; return null ; }

			return m_Pool.GetCategoryName(strCategoryCode) ;
		}

		/// <summary>
		/// 根据分类代码获取相应的分类全属性（通过间隔符连接）
		/// </summary>
		/// <param name="strCategoryCode">类别非空代码</param>
		/// <param name="strConnector">类别名称间隔符非null</param>
		/// <returns>取值失败Null</returns>
		public string GetCategoryName(string strCategoryCode, string strConnector)
		{
			strCategoryCode = TCoStringAffair.TrimString(strCategoryCode) ;

			if (strCategoryCode.Length == 0) { ExceptionInfo = new ArgumentException() ; return null ; }

			if (strConnector == null) strConnector = "" ;

			return m_Pool.GetCategoryName(strCategoryCode, strConnector) ;
		}

		/// <summary>
		/// 获取类别结构树。
		/// </summary>
		/// <param name="SubCode">记录子类非unknown</param>
		/// <param name="strRootId">树根类别代码，null或""无树根</param>
		/// <param name="strRootName">树根类别名称</param>
		/// <param name="bHaveFail">是否包含失效为避开缺省</param>
		/// <returns>成功根，失败null</returns>
		public TCoTree GetCategoryTree(CoEnumerateInteger SubCode, string strRootId, string strRootName, bool bHaveFail)
		{
			strRootId = TCoStringAffair.TrimString(strRootId) ;

			strRootName = TCoStringAffair.TrimString(strRootName) ;

			return m_Pool.GetCategoryTree(SubCode, strRootId, strRootName, bHaveFail) ;
		}

		/// <summary>
		/// 获取类别结构树。
		/// </summary>
		/// <param name="SubCode">记录子类非unknown</param>
		/// <param name="bHaveFail">是否包含失效为避开缺省</param>
		/// <returns>成功根，失败null</returns>
		public TCoTree GetCategoryTree(CoEnumerateInteger SubCode, bool bHaveFail)
		{
			return m_Pool.GetCategoryTree(SubCode, "", "", bHaveFail) ;
		}

		/// <summary>
		/// 根据分类代码获取分类树。返回失效的以避开缺省
		/// </summary>
		/// <param name="strCategoryCode">类别非空代码</param>
		/// <param name="bHaveFail">是否包含失效为避开缺省</param>
		/// <returns>成功根，失败null</returns>
		public TCoTree GetCategoryTreeByCategoryCode(string strCategoryCode, bool bHaveFail)
		{
			strCategoryCode = TCoStringAffair.TrimString(strCategoryCode) ;

			if (strCategoryCode.Length == 0) { ExceptionInfo = new ArgumentException() ; return null ; }

			return m_Pool.GetCategoryTreeByCategoryCode(strCategoryCode, bHaveFail) ;
		}

		/// <summary>
		/// 根据类别代码获取类别记录
		/// </summary>
		/// <param name="strCategoryCode">类别非空代码</param>
		/// <returns>失败Null</returns>
		public TWbCategoryItem GetCategoryItem(string strCategoryCode)
		{
			strCategoryCode = TCoStringAffair.TrimString(strCategoryCode) ;

			if (strCategoryCode.Length == 0) { ExceptionInfo = new ArgumentException() ; return null ; }

			return m_Pool.GetCategory(strCategoryCode) ;
		}

		/// <summary>
		/// 获取类别记录集。
		/// </summary>
		/// <param name="bHaveFail">是否包含失效为避开缺省</param>
		/// <returns>集合</returns>
		public TWbCategoryItem[] GetCategoryItems(bool bHaveFail)
		{
			TWbCategoryItem[] items = m_Pool.GetCategorys() ;

			List<TWbCategoryItem> l_Fails = new List<TWbCategoryItem>() ;

			for (int i = 0 ; i < items.Length ; i ++)
			{
				if (!bHaveFail && items[i].IsFail == CoBooleanType.True) continue ;

				l_Fails.Add(items[i]) ;
			}

			return l_Fails.ToArray() ;
		}

		/// <summary>
		/// 获取类别记录集。
		/// </summary>
		/// <param name="SubCode">记录子类非unknown</param>
		/// <param name="bHaveFail">是否包含失效为避开缺省</param>
		/// <returns>集合非null</returns>
		public TWbCategoryItem[] GetCategoryItems(CoEnumerateInteger SubCode, bool bHaveFail)
		{
			TWbCategoryItem[] items = GetCategoryItems(bHaveFail) ;

			List<TWbCategoryItem> l_SubCodes = new List<TWbCategoryItem>() ;

			for (int i = 0 ; i < items.Length ; i ++)
			{
				if (items[i].SubCode != SubCode) continue ;

				l_SubCodes.Add(items[i]) ;
			}

			return l_SubCodes.ToArray() ;
		}

		/// <summary>
		/// 获取类别记录集。
		/// </summary>
		/// <param name="SubCode">记录子类非unknown</param>
		/// <param name="strParentCode">父分类代码，null或""是顶级分类</param>
		/// <param name="bHaveFail">是否包含失效为避开缺省</param>
		/// <returns>集合，失败null</returns>
		public TWbCategoryItem[] GetCategoryItems(CoEnumerateInteger SubCode, string strParentCode, bool bHaveFail)
		{
			strParentCode = TCoStringAffair.TrimString(strParentCode) ;

			TWbCategoryItem[] items = GetCategoryItems(SubCode, bHaveFail) ;

			if (items == null) { ExceptionInfo = new ArgumentException() ; return null ; }

			List<TWbCategoryItem> l_Parents = new List<TWbCategoryItem>() ;

			for (int i = 0 ; i < items.Length ; i ++)
			{
				if (items[i].ParentCategoryCode == strParentCode)
				{
					l_Parents.Add(items[i]) ;
				}
			}

			return l_Parents.ToArray() ;
		}

		/// <summary>
		/// 获取类别记录集。
		/// </summary>
		/// <param name="CategoryCodes">类别代码数组非null</param>
		/// <returns>失败null</returns>
		public TWbCategoryItem[] GetCategoryItems(string[] CategoryCodes)
		{
			if (CategoryCodes == null)  { ExceptionInfo = new ArgumentException() ; return null ; }

			if (CategoryCodes.Length == 0) return new TWbCategoryItem[0] ;

			// PickStrings serves only to check that at least one usable code exists. The pool is
			// queried with the array as given.
			StringCollection NewStrings = TCoStringSetAffair.PickStrings(CategoryCodes, true, true, true, true) ;

			if (NewStrings.Count == 0) return new TWbCategoryItem[0] ;

			return m_Pool.GetCategorys(CategoryCodes) ;
		}

		/// <summary>
		/// 获取类别记录集。
		/// </summary>
		/// <param name="SubCode">记录子类非unknown</param>
		/// <param name="strIndent">左边符null视为空</param>
		/// <param name="bHaveFail">是否包含失效为避开缺省</param>
		/// <returns>失败null</returns>
		public TCoIndentVessel GetCategoryIndent(CoEnumerateInteger SubCode, string strIndent, bool bHaveFail)
		{
			if (strIndent == null) strIndent = "" ;

			return m_Pool.GetCategoryIndent(SubCode, strIndent, bHaveFail) ;
		}

		/// <summary>
		/// 批量失效。使用编号代码（CategoryCode）。
		/// </summary>
		/// <param name="keys">类别非空代码数组非null</param>
		/// <returns>成功true，失败false</returns>
		public bool BatchFailure(string[] keys)
		{
			// A null or empty key array sets ExceptionInfo and returns false. If the keys yield no
			// codes at all, the method also returns false, without opening a connection.
			if (keys == null || keys.Length == 0) { ExceptionInfo = new ArgumentException() ; return false ; }

			ArrayList CategoryCodes = new ArrayList() ;

			for (int i = 0 ; i < keys.Length ; i ++)
			{
				ArrayList l_CategoryCodes = m_Pool.GetCategoryCodes(keys[i], false) ;

				if (l_CategoryCodes == null) continue ;

				for (int j = 0 ; j < l_CategoryCodes.Count ; j ++)
				{
					if (!CategoryCodes.Contains(l_CategoryCodes[j])) CategoryCodes.Add(l_CategoryCodes[j]) ;
				}
			}

			if (CategoryCodes.Count == 0) return false ;

			TCoOleDbConnection connection = m_Parameter.DatabasePool.CreateConnection() ;

			if (connection == null) return false ;

			TCoOleDbTransaction transaction = connection.BeginTransaction() ;
			
			IBmCategoryInfo treat = m_Parameter.AppCategoryFactory.CreateIBmCategoryInfo(connection, transaction) ;

			for (int i = 0 ; i < CategoryCodes.Count ; i ++)
			{
				TBrCategoryInfo _info = new TBrCategoryInfo() ;

				_info.CategoryCode = (string)CategoryCodes[i] ;
				
				// Only IsFail and EditTime are written, so other columns are left as stored. Any
				// single failed update rolls back the whole batch.
				_info.IsFail = CoBooleanType.True ;

				_info.EditTime = DateTime.Now ;

				TBrCategoryInfoFields fields = new TBrCategoryInfoFields() ;

				fields.Add(BrCategoryInfoField.IsFail) ;

				fields.Add(BrCategoryInfoField.EditTime) ;

				if (!treat.UpdateCategoryInfo(_info, fields))
				{
					transaction.Rollback() ;

					connection.Close() ;

					return false ;
				}
			}

			// The pool reloads through treat, which is bound to the open transaction. Reading in
			// the same transaction sees the new failed flags before Commit.
			m_Pool.Reset(treat) ;

			transaction.Commit() ;

			connection.Close() ;

			return true ;
		}

		/// <summary>
		/// 获取分类最大序号
		/// </summary>
		/// <param name="SubCode">记录子类非unknown</param>
		/// <param name="strParentCode">父分类代码，null或""是顶级分类</param>
		/// <returns>成功序号，失败0</returns>
		public int GetCategoryOrder(CoEnumerateInteger SubCode, string strParentCode)
		{
			strParentCode = TCoStringAffair.TrimString(strParentCode) ;

			int max = 0 ;

			TWbCategoryItem[] items = GetCategoryItems(SubCode, true) ;

			for (int i = 0 ; i < items.Length ; i ++)
			{
				if (items[i].ParentCategoryCode == strParentCode && items[i].SortOrder > max) max = items[i].SortOrder ; 
			}

			return max ;
		}

		/// <summary>
		/// 重置名称缓冲区
		/// </summary>
		/// <returns>是否成功</returns>
		public bool Reset()
		{
			TCoOleDbConnection connection = m_Parameter.DatabasePool.CreateConnection() ;

			if (connection == null) return false ;

			IBmCategoryInfo treat = m_Parameter.AppCategoryFactory.CreateIBmCategoryInfo(connection, null) ;

			bool result = m_Pool.Reset(treat) ;

			connection.Close() ;

			return result ;
		}
	}
}
