/*
 * Provides create, update, read, delete and batch-failure operations for teacher lessons. Each
 * change is written to the database through an IBmTeacherLessons made by the parameter's
 * LessonsFactory, then mirrored in a static TWbLessonsPool shared by every instance. Each writing
 * method opens a connection from DatabasePool, starts a transaction and commits before touching
 * the pool, so the pool changes only after the database write succeeded; on failure it rolls back,
 * closes the connection and returns false. Create, and Update when SortOrder is written, run
 * UpdateSortOrder inside the same transaction to renumber every lesson, then call Reset to reload
 * the pool from the stored rows. The name and item lookups answer from the pool alone, while the
 * Read overloads query the database directly.
 */
using System;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.TeacherLessons;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace Galnolor.IndustryWrapper.Lessons
{
    /// <summary>
    /// 课程业务包装器。
    /// </summary>
    public class TWbLessons : TWbDatabase
    {
        /// <summary>
        /// The pool is static, so one copy is shared by every TWbLessons instance in the process,
        /// and a change made through one wrapper is seen by all of them.
        /// </summary>
        private static TWbLessonsPool m_Pool;
        /// <summary>
        /// Source of DatabasePool and LessonsFactory for every database call in this class.
        /// </summary>
        private IWbLessonsParameter m_Parameter;

        #region 构造函数...
        /// <summary>
        /// 静态构造函数。
        /// </summary>
        static TWbLessons()
        {
            //初始化池
            m_Pool = new TWbLessonsPool();
        }

        /// <summary>
        /// The same parameter object goes to the base class and is kept here for its DatabasePool
        /// and LessonsFactory.
        /// </summary>
        public TWbLessons(IWbLessonsParameter parameter)
            : base(parameter)
        {
            m_Parameter = parameter;
        }
        #endregion


        #region TeacherLessonsWrapper 方法重载...
        /// <summary>
        /// 更新同级课程的排序编码。
        /// </summary>
        /// <param name="strLessonsId">课程编号。</param>
        /// <param name="treat">数据库操作对象。</param>
        private bool UpdateSortOrder(IBmTeacherLessons treat, string strLessonsId)
        {
            // Reads the lesson by id alone to learn the SortOrder it asks for; anything but
            // exactly one match returns false, and the caller then rolls back its transaction.
            TBrTeacherLessons curInfo = new TBrTeacherLessons();
            curInfo.LessonsId = strLessonsId;

            TBrTeacherLessonsSet set = treat.ReadTeacherLessons(curInfo, null, null, null);
            if (set == null) return false;
            if (set.Count != 1) return false;
            TBrTeacherLessons cur = set[0];

            TBrTeacherLessons info = new TBrTeacherLessons();
            // Only LessonsId and SortOrder are fetched for the full list, which is enough to
            // rebuild the numbering.
            TBrTeacherLessonsFields fs = new TBrTeacherLessonsFields();
            fs.Add(BrTeacherLessonsField.LessonsId);
            fs.Add(BrTeacherLessonsField.SortOrder);

            // Sort key is IsFail first, then the current SortOrder, then LessonsName, so lessons
            // that share an order still get a stable sequence.
            TBrTeacherLessonsOrders orders = new TBrTeacherLessonsOrders();
            orders.Add(new TBrTeacherLessonsOrder(BrTeacherLessonsField.IsFail, BoOrderEnum.Asc));
            orders.Add(new TBrTeacherLessonsOrder(BrTeacherLessonsField.SortOrder, BoOrderEnum.Asc));
            orders.Add(new TBrTeacherLessonsOrder(BrTeacherLessonsField.LessonsName, BoOrderEnum.Asc));

            // A null condition, field-free filter and null page read every lesson; a null or empty
            // result returns false.
            set = treat.ReadTeacherLessons(null, fs, orders, null);
            if (set == null) return false;
            if (set.Count == 0) return false;

            // First pass numbers every other lesson 1, 2, 3 and so on in sort order, leaving the
            // current lesson out so it can be placed at its requested position.
            int order = 1;
            List<TBrTeacherLessons> templist = new List<TBrTeacherLessons>();
            for (int i = 0; i < set.Count; i++)
            {
                if (set[i].LessonsId != cur.LessonsId)
                {
                    info = new TBrTeacherLessons();
                    info.LessonsId = set[i].LessonsId;
                    info.SortOrder = order;
                    templist.Add(info);
                    order++;
                }
            }

            // Second pass inserts the current lesson just before the lesson holding its requested
            // number and moves that lesson and all after it up by one. Example: the others get A
            // 1, B 2, C 3 and the current lesson asks for 2; the result is A 1, current 2, B 3, C
            // 4.
            List<TBrTeacherLessons> list = new List<TBrTeacherLessons>();
            for (int i = 0; i < templist.Count; i++)
            {
                info = new TBrTeacherLessons();
                info.LessonsId = templist[i].LessonsId;
                info.SortOrder = templist[i].SortOrder;

                if (info.SortOrder == cur.SortOrder) list.Add(cur);
                if (info.SortOrder >= cur.SortOrder) info.SortOrder++;

                list.Add(info);
            }
            // When the requested number matched no slot, for example 5 with only three other
            // lessons, the lesson is placed last with order templist.Count + 1, here 4.
            if (!list.Contains(cur))
            {
                cur.SortOrder = (templist.Count + 1);
                list.Add(cur);
            }

            //循环更新
            for (int i = 0; i < list.Count; i++)
            {
                // Every row in list is written, not only the shifted ones, with SortOrder as the
                // only updated field; the first failed update returns false and leaves the
                // rollback to the caller.
                fs = new TBrTeacherLessonsFields();
                fs.Add(BrTeacherLessonsField.SortOrder);

                if (!treat.UpdateTeacherLessons(list[i], fs)) return false;
            }
            return true;
        }
        #endregion

        #region TWbTeacherLessons 方法...
        #region Create、Update(增、改)...
        /// <summary>
        /// 增加记录 TBrTeacherLessons 。
        /// <remarks>增加数据集合 <paramref name="info" /> 的记录。</remarks>	
        /// </summary>
        /// <param name="info">课程集合。</param>
        /// <returns>bool。</returns>
        public bool Create(TBrTeacherLessons info)
        {
            // Argument errors set ExceptionInfo and return false instead of throwing, as in the
            // other methods here.
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            // A null connection returns false without setting ExceptionInfo.
            TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
            if (conn == null) return false;
            // Inserting the row and renumbering share one transaction, so a failed renumbering
            // also undoes the insert.
            TCoOleDbTransaction trans = conn.BeginTransaction();
            IBmTeacherLessons treat = m_Parameter.LessonsFactory.CreateIBmTeacherLessons(conn,trans);
            //写数据
            if (!treat.CreateTeacherLessons(info))
            {
                trans.Rollback();
                conn.Close();
                return false;
            }
            //更新同级排序编码
            if (!UpdateSortOrder(treat, info.LessonsId))
            {
                trans.Rollback();
                conn.Close();
                return false;
            }
            // The pool is changed only after Commit, so it never receives a lesson that the
            // database rejected.
            trans.Commit();
            conn.Close();

            //-----内存增加------
            BeginWrite();
            // Pool writes are bracketed by BeginWrite and EndWrite from the base class, as in
            // every method here that changes the pool.
            m_Pool.AddLessons(info.LessonsId, info.LessonsName, info.LessonsTime, info.LessonsType, info.SortOrder, info.IsFail, info.ClassBeginDate, info.ClassEndDate);//内存增加
            EndWrite();
            // Placing the lesson renumbered the others in the database, and an order past the end
            // was stored as the last, so the pool is reloaded to hold the stored orders.
            Reset();

            // Returns true once the commit succeeded; the result of Reset is not checked.
            return true;
        }

        /// <summary>
        /// 根据辨证码修改记录 TBrTeacherLessons 。
        /// <remarks>根据辨证码修改数据集合 <paramref name="info" /> 的的记录。</remarks>	
        /// </summary>
        /// <param name="info">课程集合。</param>
        /// <param name="fields">更新字段。</param>
        /// <returns>True/False。</returns>
        public bool Update(TBrTeacherLessons info, TBrTeacherLessonsFields fields)
        {
            // Null info is rejected before any connection is opened.
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
            if (conn == null) return false;
            // A null fields writes every column, so it also counts as changing SortOrder and
            // triggers renumbering in the same transaction.
            TCoOleDbTransaction trans = conn.BeginTransaction();
            IBmTeacherLessons treat = m_Parameter.LessonsFactory.CreateIBmTeacherLessons(conn,trans);
            //写数据
            if (!treat.UpdateTeacherLessons(info, fields))
            {
                trans.Rollback();
                conn.Close();
                return false;
            }

            //是否更改排序
            if (fields == null || fields.Contains(BrTeacherLessonsField.SortOrder))
                if (!UpdateSortOrder(treat, info.LessonsId))
                {
                    trans.Rollback();
                    conn.Close();
                    return false;
                }
            trans.Commit();
            conn.Close();


            //-----内存修改-----
            BeginWrite();
            // A lesson missing from the pool is left absent here; only the reload below, after a
            // new order, adds it.
            TWbLessonsItem item = m_Pool.GetLessons(info.LessonsId);//查找数据
            if (item != null)
            {
                // Only the columns named in fields are copied onto the pool item, matching what
                // UpdateTeacherLessons wrote; a null fields copies all eight.
                if (fields == null || fields.Contains(BrTeacherLessonsField.LessonsId)) item.LessonsId = info.LessonsId;
                if (fields == null || fields.Contains(BrTeacherLessonsField.LessonsName)) item.LessonsName = info.LessonsName;
                if (fields == null || fields.Contains(BrTeacherLessonsField.LessonsTime)) item.LessonsTime = info.LessonsTime;
                if (fields == null || fields.Contains(BrTeacherLessonsField.LessonsType)) item.LessonsType = info.LessonsType;
                if (fields == null || fields.Contains(BrTeacherLessonsField.SortOrder)) item.SortOrder = info.SortOrder;
                if (fields == null || fields.Contains(BrTeacherLessonsField.IsFail)) item.IsFail = info.IsFail;
                if (fields == null || fields.Contains(BrTeacherLessonsField.ClassBeginDate)) item.ClassBeginDate = info.ClassBeginDate;
                if (fields == null || fields.Contains(BrTeacherLessonsField.ClassEndDate)) item.ClassEndDate = info.ClassEndDate;
                // ModifyLessons receives the merged values; when SortOrder was among them, the
                // Reset below replaces them with the renumbered rows.
                m_Pool.ModifyLessons(item.LessonsId, item.LessonsName, item.LessonsTime, item.LessonsType, item.SortOrder, item.IsFail, item.ClassBeginDate, item.ClassEndDate);//内存修改
            }
            EndWrite();
            // A new order renumbered the other lessons in the database, so the pool is reloaded to
            // hold the stored orders, as after Create.
            if (fields == null || fields.Contains(BrTeacherLessonsField.SortOrder)) Reset();

            return true;
        }

        #endregion


        #region Read(读取)...
        /// <summary>
        /// 按给给定条件查询并返回定位记录集
        /// <remarks>
        ///查询并返回条件可选的课程集合。
        /// </remarks>
        /// </summary>
        /// <param name="info">查询条件，为null时读全部。</param>
        /// <param name="fields">返回字段，为null时读全部。</param>
        /// <param name="orders">排序条件，为null时按默认排序。</param>
        /// <param name="page">定位页面，为null时读全部。</param>
        /// <returns>课程业务记录集合</returns>
        public TBrTeacherLessonsSet Read(TBrTeacherLessons info, TBrTeacherLessonsFields fields, TBrTeacherLessonsOrders orders, TCoPageObject page)
        {
            //连接
            TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
            // Reads use no transaction; the factory is given null for it.
            if (conn == null) return null;

            //读数据
            IBmTeacherLessons treat = m_Parameter.LessonsFactory.CreateIBmTeacherLessons(conn, null);
            // The set is returned exactly as ReadTeacherLessons produced it, null included.
            TBrTeacherLessonsSet set = treat.ReadTeacherLessons(info, fields, orders, page);

            conn.Close();
            return set;

        }

        /// <summary>
        /// 按给给定条件查询并返回辨证码记录集
        /// <remarks>
        /// 按条件辨证码查询并返回课程集合。
        /// </remarks>
        /// </summary>
        /// <param name="LessonsIds">课程编号数组，不接受空值。</param>
        /// <param name="fields">返回字段，为null时读全部。</param>
        /// <returns>课程业务记录集合</returns>
        public TBrTeacherLessonsSet Read(string[] LessonsIds, TBrTeacherLessonsFields fields)
        {
            if (LessonsIds == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return null;
            }

            // RegulateCodes comes from the base class; when it leaves no codes, an empty set is
            // returned without opening a connection.
            string[] codes = RegulateCodes(LessonsIds);
            if (codes.Length == 0) return new TBrTeacherLessonsSet();

            //连接
            TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
            if (conn == null) return null;

            //读数据
            IBmTeacherLessons treat = m_Parameter.LessonsFactory.CreateIBmTeacherLessons(conn, null);
            TBrTeacherLessonsSet list = treat.ReadTeacherLessons(codes, fields);

            conn.Close();
            return list;
        }
        #endregion

        #region Delete(删除)...
        /// <summary>
        /// 删除记录 TBrTeacherLessons 。
        /// <remarks>当相关信息被其他业务所使用时删除失败。<br />
        /// 删除数据集合 <paramref name="info" /> 的记录。</remarks>	
        /// </summary>
        /// <param name="info">课程集合。</param>
        public bool Delete(TBrTeacherLessons info)
        {
            if (info == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
            if (conn == null) return false;
            TCoOleDbTransaction trans = conn.BeginTransaction();
            IBmTeacherLessons treat = m_Parameter.LessonsFactory.CreateIBmTeacherLessons(conn,trans);

            //读对象用于内存修改
            TBrTeacherLessonsSet set = treat.ReadTeacherLessons(info, null, null, null);
            if (set == null)
            {
                trans.Rollback();
                conn.Close();
                return false;
            }

            //删除对象
            if (!treat.DeleteTeacherLessons(info))
            {
                trans.Rollback();
                conn.Close();
                return false;
            }
            trans.Commit();
            conn.Close();

            //-----内存删除
            BeginWrite();
            // Every row the earlier read returned is removed from the pool. The sort orders of the
            // remaining lessons are not renumbered by any delete.
            for (int i = 0; i < set.Count; i++)
                m_Pool.RemoveLessons(set[i].LessonsId);
            EndWrite();

            return true;
        }

        /// <summary>
        /// 删除并返回布尔值。
        /// <remarks>
        /// 根据给定的辨证码删除业务记录。
        /// 当相关信息被其他业务所使用时删除失败。
        /// </remarks>
        /// </summary>
        /// <param name="strLessonsId">课程编号，直接传入'-编号，不接受空值。</param>
        /// <returns>True/False</returns>
        public bool Delete(string strLessonsId)
        {
            // The trimmed id is checked for emptiness and reported as ArgumentNullException; a
            // valid id is wrapped in a one-element array and handled by Delete(string[]).
            strLessonsId = TCoStringAffair.TrimString(strLessonsId);

            if (strLessonsId.Length == 0)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            string[] arr = new string[1];
            arr[0] = strLessonsId;

            return Delete(arr);
        }

        /// <summary>
        /// 删除并返回布尔值
        /// <remarks>
        /// 根据给定的辨证码删除记录 TBrTeacherLessons 
        /// 根据辨证码删除数据集合<paramref name="LessonsIds" />里元素指定的记录。
        /// </remarks>
        /// </summary>
        /// <param name="LessonsIds">课程编号数组，不可为Null值。</param>
        /// <returns>True/False</returns>
        public bool Delete(string[] LessonsIds)
        {
            if (LessonsIds == null)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }

            string[] codes = RegulateCodes(LessonsIds);
            // Unlike Read(string[], fields), an empty code list here returns false, and
            // ExceptionInfo is left unchanged.
            if (codes.Length == 0) return false;

            TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
            if (conn == null) return false;
            TCoOleDbTransaction trans = conn.BeginTransaction();
            IBmTeacherLessons treat = m_Parameter.LessonsFactory.CreateIBmTeacherLessons(conn,trans);

            //删除对象
            if (!treat.DeleteTeacherLessons(codes))
            {
                trans.Rollback();
                conn.Close();
                return false;
            }
            trans.Commit();
            conn.Close();

            //-----内存删除
            BeginWrite();
            // The pool is cleared of the regulated codes, the same list that was deleted from the
            // database.
            m_Pool.RemoveLessons(codes);
            EndWrite();

            return true;
        }

        #endregion

        #region 特殊方法...
        /// <summary>
        /// 读取课程名。
        /// <remarks>
        /// 返回课程名集合。
        /// </remarks>
        /// </summary>
        /// <param name="LessonsTime">课程类型。</param>
        /// <param name="bHaveFail">是否包含失效的课程。</param>
        /// <returns>哈希。</returns>
        public Dictionary<string, string> GetLessonsNames(CoEnumerateInteger LessonsTime, bool bHaveFail)
        {
            // LessonsTime is only checked against Unknown; the pool call receives bHaveFail alone,
            // so the returned names are not filtered by LessonsTime.
            if (LessonsTime == CoEnumerateInteger.Unknown)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            return m_Pool.GetLessonsNames(bHaveFail);
        }

        /// <summary>
        /// 读取课程名。
        /// <remarks>
        /// 按课程编号返回课程名集合。
        /// </remarks>
        /// </summary>
        /// <param name="LessonsIds">课程编号。</param>
        /// <returns>哈希。</returns>
        public Dictionary<string, string> GetLessonsNames(string[] LessonsIds)
        {
            if (LessonsIds == null)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            // An empty array returns an empty dictionary without consulting the pool.
            if (LessonsIds.Length == 0) return new Dictionary<string, string>();

            return m_Pool.GetLessonsNames(LessonsIds);
        }

        /// <summary>
        /// 读取课程名。
        /// <remarks>
        /// 按课程编号返回课程名。
        /// </remarks>
        /// </summary>
        /// <param name="strLessonsId">课程编号。</param>
        /// <returns>课程名。</returns>
        public string GetLessonsName(string strLessonsId)
        {
            // The trimmed id must be non-empty; the name comes from the pool, not the database.
            strLessonsId = TCoStringAffair.TrimString(strLessonsId);
            if (strLessonsId.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            return m_Pool.GetLessonsName(strLessonsId);
        }

        /// <summary>
        /// 读取课程详细信息。
        /// <remarks>
        /// 根据课程编号返回课程详细信息。
        /// </remarks>
        /// </summary>
        /// <param name="strLessonsId">课程编号。</param>
        /// <returns>课程详细信息。</returns>
        public TWbLessonsItem GetLessonsItem(string strLessonsId)
        {
            strLessonsId = TCoStringAffair.TrimString(strLessonsId);
            if (strLessonsId.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            // Served from the pool, so a lesson changed in the database by other means shows here
            // only after Reset.
            return m_Pool.GetLessons(strLessonsId);
        }

        /// <summary>
        /// 读取课程详细信息。
        /// <remarks>
        /// 返回全部课程详细信息。
        /// </remarks>
        /// </summary>
        /// <param name="bHaveFail">是否包含失效的课程。</param>
        /// <returns>课程详细信息数组。</returns>
        public TWbLessonsItem[] GetLessonsItems(bool bHaveFail)
        {
            // Starts from every item in the pool, failed or not, and keeps their order.
            TWbLessonsItem[] items0 = m_Pool.GetLessons();

            //按条件筛选
            List<TWbLessonsItem> items1 = new List<TWbLessonsItem>();
            for (int i = 0; i < items0.Length; i++)
            {
                // Failed lessons are skipped unless the caller asked for them. Only
                // CoBooleanType.True counts as failed.
                if (!bHaveFail && items0[i].IsFail == CoBooleanType.True) continue;
                items1.Add(items0[i]);
            }

            return items1.ToArray();

        }

        /// <summary>
        /// 读取课程详细信息。
        /// <remarks>
        /// 按课程类型返回课程详细信息。
        /// </remarks>
        /// </summary>
        /// <param name="LessonsTime">课程类型。</param>
        /// <param name="bHaveFail">是否包含失效的课程。</param>
        /// <returns>课程详细信息数组。</returns>
        public TWbLessonsItem[] GetLessonsItems(CoEnumerateInteger LessonsTime, bool bHaveFail)
        {
            // Failed lessons are filtered first by GetLessonsItems(bool), then only exact
            // LessonsTime matches are kept; Unknown is not rejected here, unlike in
            // GetLessonsNames.
            TWbLessonsItem[] items0 = GetLessonsItems(bHaveFail);

            //按条件筛选
            List<TWbLessonsItem> items1 = new List<TWbLessonsItem>();
            for (int i = 0; i < items0.Length; i++)
            {
                if (items0[i].LessonsTime != LessonsTime) continue;
                items1.Add(items0[i]);
            }

            return items1.ToArray();

        }

        /// <summary>
        /// 读取课程详细信息。
        /// <remarks>
        /// 根据课程编号返回课程详细信息。
        /// </remarks>
        /// </summary>
        /// <param name="LessonsIds">课程编号。</param>
        /// <returns>课程详细信息数组。</returns>
        public TWbLessonsItem[] GetLessonsItems(string[] LessonsIds)
        {
            if (LessonsIds == null)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }

            if (LessonsIds.Length == 0) return new TWbLessonsItem[0];

            // PickStrings only decides whether any usable id remains; the pool still receives the
            // original LessonsIds array, not keys.
            StringCollection keys = TCoStringSetAffair.PickStrings(LessonsIds, true, true, true, true);
            if (keys.Count == 0) return new TWbLessonsItem[0];

            return m_Pool.GetLessons(LessonsIds);
        }


        /// <summary>
        /// 批量失效。
        /// <remarks>
        /// 批量失效课程。
        /// </remarks>
        /// </summary>
        /// <param name="keys">课程编号。</param>
        /// <returns>True/False。</returns>
        public bool BatchFailure(string[] keys)
        {
            // A null or empty array is an argument error, but an array whose ids PickStrings
            // discards entirely returns true with nothing changed.
            if (keys == null || keys.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }

            StringCollection list = TCoStringSetAffair.PickStrings(keys, true, true, true, true);
            if (list.Count == 0) return true;

            TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
            if (conn == null) return false;
            TCoOleDbTransaction trans = conn.BeginTransaction();
            IBmTeacherLessons treat = m_Parameter.LessonsFactory.CreateIBmTeacherLessons(conn,trans);

            // Each id is updated separately, writing only IsFail and EditTime; one failure rolls
            // back every earlier update in the batch.
            for (int i = 0; i < list.Count; i++)
            {
                TBrTeacherLessons info = new TBrTeacherLessons();
                info.LessonsId = list[i];
                info.IsFail = CoBooleanType.True;
                info.EditTime = DateTime.Now;

                TBrTeacherLessonsFields fields = new TBrTeacherLessonsFields();
                fields.Add(BrTeacherLessonsField.IsFail);
                fields.Add(BrTeacherLessonsField.EditTime);

                if (!treat.UpdateTeacherLessons(info, fields))
                {
                    trans.Rollback();
                    conn.Close();
                    return false;
                }
            }
            trans.Commit();
            conn.Close();

            // Ids missing from the pool are skipped, and only IsFail changes on the pool item,
            // since ModifyLessons takes no EditTime. UpdateSortOrder is not run, so stored orders
            // stay as they were.
            BeginWrite();
            for (int i = 0; i < list.Count; i++)
            {
                TWbLessonsItem item = m_Pool.GetLessons(list[i]);
                if (item == null) continue;
                item.IsFail = CoBooleanType.True;
                m_Pool.ModifyLessons(item.LessonsId, item.LessonsName, item.LessonsTime, item.LessonsType, item.SortOrder, item.IsFail, item.ClassBeginDate, item.ClassEndDate);
            }
            EndWrite();

            return true;
        }

        /// <summary>
        /// 读取最大的课程排序编码。
        /// </summary>
        /// <returns>最大排序编码。</returns>
        public int GetLessonsOrder()
        {
            // Failed lessons are included. The maximum starts at 0, so an empty pool, or one whose
            // orders are all 0 or below, returns 0; orders 3, 1 and 7 give 7.
            int nOrder = 0;

            TWbLessonsItem[] items = GetLessonsItems(true);
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].SortOrder <= nOrder) continue;
                nOrder = items[i].SortOrder;
            }
            return nOrder;
        }

        /// <summary>
        /// 重新加载课程内存池。
        /// </summary>
        /// <returns>True/False。</returns>
        public bool Reset()
        {
            // The reload uses a connection with no transaction; because the pool is static,
            // reloading through any instance refreshes it for all. Returns false when no
            // connection is available, otherwise the pool's own result.
            TCoOleDbConnection conn = m_Parameter.DatabasePool.CreateConnection();
            if (conn == null) return false;
            IBmTeacherLessons treat = m_Parameter.LessonsFactory.CreateIBmTeacherLessons(conn, null);

            bool bOk = m_Pool.Reset(treat);
            conn.Close();
            return bOk;
        }
        #endregion
        #endregion
    }
}
