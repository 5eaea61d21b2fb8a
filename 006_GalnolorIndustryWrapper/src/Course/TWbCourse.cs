/*
 * Keeps one process-wide cache of course records loaded from a web service and answers course
 * lookups from it. The overrides serve the base handler's refresh cycle: InspectRefresh decides
 * whether the cache has outlived its validity, PrepareRefresh builds an incremental query and
 * records the pending refresh time, and UpdatePoolContent applies the returned records and then
 * commits that time. UpdatePoolContent only moves the pool's UpdateTime if PrepareRefresh ran
 * first on the same instance. Public lookups check their arguments, call RefreshPool and then read
 * the static TWbCoursePool, which every instance shares. Bad input is reported through
 * ExceptionInfo with a null or empty result rather than a thrown exception, while Reset throws
 * when its initial load fails.
 */
namespace Galnolor.IndustryWrapper.Course
{
    using Galnolor.CoBusiness;
    using Galnolor.CoBusiness.HttpService;
    using Galnolor.CoCommon;
    using Galnolor.CoCommon.ForAffair;
    using Galnolor.CoDatabase;
    using Galnolor.EpsInterface.CourseInfo;
    using Galnolor.EpsInterface.Wrapper;
    using System;
    using System.Collections;
    using System.Collections.Generic;

    /// <summary>
    /// Instances hold only the service address, service class and validity given to the base. The
    /// course data lives in the static pool, so any instance reads and refreshes the same records.
    /// </summary>
    public class TWbCourse : TWbWsdatumHandler<string, BrCourseInfoField,
        TBrCourseInfoOrder, TBrCourseInfoFields, TBrCourseInfoOrders,
        TBrCourseInfo, TBrCourseInfoSet>
    {
        //
        // 资源池，注意这里是静态的，这个对象在第一个构造函数调用前是不能用的
        //
        private static TWbCoursePool m_Pool;
        /// <summary>
        /// Carries the refresh time from PrepareRefresh to UpdatePoolContent and is null between
        /// refreshes. It is per instance and not part of the shared pool, so both calls must go
        /// through the same object for the pool time to advance.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;

        static TWbCourse()//静态构造函数,仅调用一次
        {
            m_Pool = new TWbCoursePool();
        }

        /// <summary>
        /// Passes its arguments straight to the base handler and does no pool work. The shared pool
        /// already exists by this point because the static constructor creates it.
        /// </summary>
        public TWbCourse(string webserviceurl, string webserviceclass,
            int validity)//构造函数
            : base(webserviceurl, webserviceclass, validity) { }



        #region 基类重载函数 - 对资源池对象进行读写操作，调用相关接口


        //
        // 用以构造Webservice方法调用命令
        //
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            // Create maps to CreateCourse rather than an insert name. An operation without a case
            // gets an empty string.
            switch (method)
            {
                //依据Wrapper说明,增加course
                //同步Wrapper,使用CreateCourse替代InsertCourse
                case WbWsmethodType.Create: return "CreateCourse";
                    
                case WbWsmethodType.Update: return "UpdateCourse";
                   
                case WbWsmethodType.Read: return "ReadCourse";
                    
                case WbWsmethodType.ReadByCode: return "ReadCourseByCode";
                    
                case WbWsmethodType.Delete: return "DeleteCourse";
                    
                default: return "";//空指令，不会被调用方法
            }
        }


        //
        // 用以创建主键实体对象
        //
        protected override TBrCourseInfo BuildInstance(string strKey)
        {
            // Only CourseCode is set, so every other field keeps the defaults of a new
            // TBrCourseInfo.
            TBrCourseInfo Info = new TBrCourseInfo();
            Info.CourseCode = strKey;
            return Info;
        }

        //
        // 确认池的内容是否可能与最新版的服务器数据库不一致
        //
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            // interfix 本方法不会使用到
            //本次更新时间根据资源设置的有效时间计算
            return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(base.Validity);
            //资源没有过有效期,不进行读取网络资源数据
        }


        //
        // 获取更新池资源需要从服务器获取的有效数据域
        //
        protected override TBrCourseInfo PrepareRefresh(DateTime dtRefreshTime,
            object interfix, out TBrCourseInfoFields fields)
        {
            //构造分页过滤类
            //interfix用以传递过滤条件,本方法不会使用到
            //fields是输出的数据域,只有这些字段会根据方法的数据域进行输出
            BrCourseInfoField[] fldFilter = new BrCourseInfoField[13];
            // These slots list the fields a refresh asks the service to return. UpdatePoolContent
            // takes its full-set branch only when all twelve course fields it checks are present,
            // so dropping an entry here sends every record down the partial-update path, which
            // ignores courses not yet cached.
            fldFilter[1] = BrCourseInfoField.CourseName;
            fldFilter[2] = BrCourseInfoField.CourseShortName;
            fldFilter[3] = BrCourseInfoField.EnglishName;
            fldFilter[4] = BrCourseInfoField.IsOptional;
            fldFilter[5] = BrCourseInfoField.StudyTime;
            fldFilter[6] = BrCourseInfoField.SubjectId;
            fldFilter[7] = BrCourseInfoField.GradeId;
            fldFilter[8] = BrCourseInfoField.TeacherType;
            fldFilter[9] = BrCourseInfoField.IsFail;
            fldFilter[10] = BrCourseInfoField.TermCode;
            fldFilter[11] = BrCourseInfoField.Semester;
            // IsDelete is not part of the FullSet test, but the loop reads it on each record to
            // choose between remove, add-or-modify and modify.
            fldFilter[12] = BrCourseInfoField.IsDelete;
            // Wraps the filter as the out parameter that tells the base handler which fields to
            // request.
            fields = new TBrCourseInfoFields(fldFilter);
            //构造查询主体
            TBrCourseInfo Info = new TBrCourseInfo();
            // The query asks for records edited since the previous UpdateTime; UpdateTime moves to
            // this refresh time only once the fetched records arrive, so a failed fetch asks for
            // the same window again.
            Info.FromEditTime = m_Pool.UpdateTime;
            //同步池内存更新时间
            m_dtPendingUpdateTime = dtRefreshTime;
            // The query carries only FromEditTime. The pending time set just above is applied to
            // the pool only when UpdatePoolContent runs on this same instance.
            return Info;
        }


        //
        // 更新池内容
        //
        protected override void UpdatePoolContent(TBrCourseInfoSet infos,
            TBrCourseInfoFields fields, object interfix)
        {
            // Commits the time recorded by PrepareRefresh before any early return below, so even
            // an empty result advances UpdateTime and the next InspectRefresh waits a full
            // validity period. Example: a refresh at 10:00 with validity 30 sets UpdateTime to
            // 10:00, and the cache counts as stale again from 10:30. With no pending time,
            // UpdateTime is left unchanged.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                // Cleared so that a later call without a new PrepareRefresh cannot apply the old
                // time again.
                m_dtPendingUpdateTime = null;
            }
            //情况1 读入数据集为空集，或者不包含主键；不需要后续操作
            if (infos.Count == 0 || (fields != null && !fields.Contains(BrCourseInfoField.CourseCode)))
                return;  //情况1处理完成

            //情况3 读入数据集不包含任何可处理的字段，不需要后续操作
            bool PartSet = fields == null || fields.Contains(BrCourseInfoField.CourseCode);
            // Each flag is true when its field was returned. A null field list counts as every
            // field being present.
            bool bCourseCode = fields == null || fields.Contains(BrCourseInfoField.CourseCode);
            bool bCourseName = fields == null || fields.Contains(BrCourseInfoField.CourseName);
            bool bCourseShortName = fields == null || fields.Contains(BrCourseInfoField.CourseShortName);
            bool bEnglishName = fields == null || fields.Contains(BrCourseInfoField.EnglishName);
            bool bIsFail = fields == null || fields.Contains(BrCourseInfoField.IsFail);
            bool bIsOptional = fields == null || fields.Contains(BrCourseInfoField.IsOptional);
            bool bStudyTime = fields == null || fields.Contains(BrCourseInfoField.StudyTime);
            bool bSubjectId = fields == null || fields.Contains(BrCourseInfoField.SubjectId);
            bool bGradeId = fields == null || fields.Contains(BrCourseInfoField.GradeId);
            // bTypeCode tracks TeacherType, which maps to item.TeacherType in the partial branch
            // below.
            bool bTypeCode = fields == null || fields.Contains(BrCourseInfoField.TeacherType);
            bool bTermCode = fields == null || fields.Contains(BrCourseInfoField.TermCode);
            bool bSemester = fields == null || fields.Contains(BrCourseInfoField.Semester);
            PartSet = PartSet || bCourseName || bCourseShortName || bEnglishName || bTypeCode || bStudyTime || bIsOptional ||
                bSubjectId || bGradeId || bIsFail || bTermCode || bSemester;
            if (!PartSet)
                return;  //情况3处理完成（获取实体不完整）

            //是否为全部域完整计算，因为在带有编码时可能为部分域，所以分开定义
            bool FullSet = bCourseCode && bCourseName && bCourseShortName && bEnglishName && bTypeCode && bStudyTime && bIsOptional &&
                bSubjectId && bGradeId && bIsFail && bTermCode && bSemester;
            //遍历所有元素
            for (int iInfo = 0; iInfo < infos.Count; iInfo++)
            {
                TBrCourseInfo Info = infos[iInfo];//提取元素
                // Deletion is tested before FullSet, so a record flagged deleted is removed
                // whatever fields came back and is never re-added.
                if (Info.IsDelete == CoBooleanType.True)//删除
                    m_Pool.RemoveCourse(Info.CourseCode);
                else if (FullSet == true )
                {
                    // With a full field set, a record whose IsDelete is known goes to
                    // AddOrModifyCourse, which may insert a new course. An Unknown IsDelete is
                    // passed to ModifyCourse instead. Example: False leads to add-or-modify, True
                    // was handled above, and Unknown leads to modify.
                    if(Info.IsDelete!=CoBooleanType.Unknown)
                        m_Pool.AddOrModifyCourse(Info.CourseCode, Info.CourseName,Info.CourseShortName , Info.EnglishName,
                        Info.TeacherType, Info.StudyTime, Info.IsOptional, Info.SubjectId, Info.GradeId, Info.IsFail,
                        (WbTermEnum)Info.TermCode.Value, Info.Semester);
                    else
                        m_Pool.ModifyCourse(Info.CourseCode, Info.CourseName,Info.CourseShortName , Info.EnglishName,
                        Info.TeacherType, Info.StudyTime, Info.IsOptional, Info.SubjectId, Info.GradeId, Info.IsFail,
                        (WbTermEnum)Info.TermCode.Value, Info.Semester);
                }
                else//部分域修改
                {
                    //情况4 剩余信息内容（包括未知池内容和域不匹配等）,
                    //  先读缓存，读到的进行部分域修改，读不到则丢弃
                    TWbCourseItem item = m_Pool.GetCourse(Info.CourseCode);
                    // A partial record whose course is not cached yet is dropped, since its
                    // missing fields could not be filled in.
                    if (item != null)
                    {
                        // Only returned fields overwrite the cached item and the rest keep their
                        // cached values. For example, a set holding CourseCode and CourseName
                        // changes just the name.
                        if (bCourseCode) item.CourseCode = Info.CourseCode;
                        if (bCourseName) item.CourseName = Info.CourseName;
                        if (bCourseShortName) item.ShortName = Info.CourseShortName;
                        if (bEnglishName) item.EnglishName = Info.EnglishName; 
                        if (bIsFail) item.IsFail = Info.IsFail;
                        if (bIsOptional) item.IsOptional = Info.IsOptional;
                        if (bStudyTime) item.StudyTime = Info.StudyTime;
                        if (bSubjectId) item.SubjectId = Info.SubjectId;
                        if (bGradeId) item.GradeId = Info.GradeId;
                        if (bTypeCode) item.TeacherType=Info.TeacherType;
                        // TermCode goes through .Value and a cast to WbTermEnum, the same way as
                        // in the full-set calls above.
                        if (bTermCode) item.Term=(WbTermEnum)Info.TermCode.Value;
                        if (bSemester) item.Semester=Info.Semester;
                        // Writes the merged item back through ModifyCourse with every field, so
                        // the pool entry matches the item as edited here.
                        m_Pool.ModifyCourse(item.CourseCode, item.CourseName , item.ShortName, item.EnglishName,item.TeacherType,
                        item.StudyTime, item.IsOptional, item.SubjectId, item.GradeId, item.IsFail,item.Term,item.Semester);
                    }
                }//情况4处理完成

                //情况5 剩余丢弃
            }//全部元素进入资源池结束
        }


        //
        // 将键从池内删除
        //
        protected override void RemovePoolContent(string[] keys)
        {
            // Hands the whole key array to the pool in a single call.
            m_Pool.RemoveCourse(keys);
        }



        #endregion


        #region 基类重载函数  - 通过主键获得池中对应实体，存在性和数量不做检查 ，通过池的方法获取

        //
        // 规范非0资源键的输入
        //
        protected override string[] RegulateKeys(string[] source)//检查传入数据
        {
            // Normalisation is left to the base. The public methods treat an empty result as "no
            // usable keys" and return an empty collection without refreshing.
            return base.RegulateCodes(source);
        }


        //
        // 获取池中特定资源键对象的名称
        // 池方法需要支持查询为空,不存在的keys时   应返回长度为0的dictionary
        //
        protected Dictionary<string, string> GetPoolEntityNames(string[] keys)
        {
            // Not an override. GetCourseNames and GetCourseName call it after RefreshPool.
            return m_Pool.GetCourseNames( keys);//直接调用池方法即可
        }


        //
        // 获取池中特定资源键对象的可视摘要
        // 池方法需要支持查询为空,不存在的keys时   应返回长度为0的dictionary
        // 池方法的内容应当保证输入值和输出值的排序一致,如果指令有查询出错的误差
        // 最好补个null值占位,不然方法会把一组查询中,正确查询的第一项值作为所有输入的返回值
        //  
        protected TWbCourseItem[] GetPoolEntityBriefs(string[] keys)
        {
            // A null key array stands for all cached courses. GetCourseItems() and
            // GetCourseItems(true) depend on this.
            if (keys == null)
                return m_Pool.GetCourses();//返回全部资源
            // 从资源池中返回
            return m_Pool.GetCourses(keys);
        }

        #endregion

        #region static静态方法

        public static void Reset(string strWebServiceUrl,
            string strWebServiceClass, int nValidity)
        {
            // Creates a short-lived instance only to drive RefreshPool. The loaded data stays in
            // the static pool, so instances created later start from a filled cache. Unlike the
            // lookups, a failed load is raised here by throwing the stored ExceptionInfo.
            TWbCourse Pool = new TWbCourse(strWebServiceUrl,
                strWebServiceClass, nValidity);
            //初始化资源池(用于动态引用)
            if (!Pool.RefreshPool(null))
                throw Pool.ExceptionInfo;
        }

        #endregion

        #region 公共数据接口


        public Dictionary<string, string> GetCourseNames(string[] keys)
        {
            // 检查输入参数合法性
            if (keys == null)
            {
                // A null array is reported through ExceptionInfo with a null return. Keys that
                // normalise to nothing instead give an empty dictionary without contacting the
                // service.
                base.ExceptionInfo = new System.ArgumentNullException();
                return null;
            }
            // 规范化keys
            string[] courseIds = RegulateKeys(keys);
            if (courseIds.Length == 0)
                return new Dictionary<string, string>();

            // 刷新池，以获取最新数据
            base.RefreshPool(null);
            return GetPoolEntityNames(courseIds);
        }
        /// <summary>
        /// 获取课程简称
        /// 
        /// </summary>
        /// <param name="keys">课程编号数组</param>
        /// <returns>课程简称</returns>
        public Dictionary<string, string> GetCourseShortNames(string[] keys)
        {
            // 检查输入参数合法性
            if (keys == null)
            {
                base.ExceptionInfo = new System.ArgumentNullException();
                return null;
            }
            // 规范化keys
            string[] courseIds = RegulateKeys(keys);
            if (courseIds.Length == 0)
                return new Dictionary<string, string>();

            // 刷新池，以获取最新数据
            base.RefreshPool(null);
            // Reads short names straight from the pool after the same checks and refresh as
            // GetCourseNames.
            return m_Pool.GetShortNames(courseIds);
        }
        /// <summary>
        /// 获取课程名称
        /// 
        /// </summary>
        /// <param name="strKey">课程编号</param>
        /// <returns>课程名称</returns>
        public string GetCourseName(string strKey)
        {
            // The trimmed key is used both for the lookup and for the result check, so " C01 " and
            // "C01" find the same course.
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            base.RefreshPool(null);

            Dictionary<string, string> GradeNames;
            GradeNames = GetPoolEntityNames(new string[] { strKey });
            // A code missing from the pool gives null, the same as invalid input. Only invalid
            // input also sets ExceptionInfo, which is how a caller can tell the two cases apart.
            return GradeNames.ContainsKey(strKey) ? GradeNames[strKey] : null;
        }
        /// <summary>
        /// 获取课程简称
        /// 
        /// </summary>
        /// <param name="strKey">课程编号</param>
        /// <returns>课程简称</returns>
        public string GetCourseShortName(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            base.RefreshPool(null);

            // Whatever the pool's GetShortName returns for an unknown code is passed back
            // unchanged.
            return m_Pool.GetShortName(strKey);
        }
        /// <summary>
        /// 获取课程对象
        /// 
        /// </summary>
        /// <returns>课程对象列表</returns>
        public TWbCourseItem[] GetCourseItems()
        {
            // Returns every cached course, failed ones included, which matches
            // GetCourseItems(true) and differs from GetCourseItems(false).
            base.RefreshPool(null);
            return GetPoolEntityBriefs(null);
        }
        /// <summary>
        /// 获取课程对象
        /// 
        /// </summary>
        /// <param name="keys">课程编号数组</param>
        /// <returns>课程对象列表</returns>
        public TWbCourseItem[] GetCourseItems(string[] keys)
        {
            // 检查输入参数合法性
            if (keys == null)
            {
                base.ExceptionInfo = new System.ArgumentNullException();
                return null;
            }
            // 规范化keys
            string[] courseIds = RegulateKeys(keys);
            if (courseIds.Length == 0)
                return new TWbCourseItem[0];

            // 刷新池，以获取最新数据
            base.RefreshPool(null);
            return GetPoolEntityBriefs(courseIds);
        }
        /// <summary>
        /// 获取课程对象
        /// 
        /// </summary>
        /// <param name="strKey">课程编号</param>
        /// <returns>课程摘要对象</returns>
        public TWbCourseItem GetCourseItem(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            base.RefreshPool(null);

            TWbCourseItem[] infos;
            infos = GetPoolEntityBriefs(new string[] { strKey });
            // Takes the first element, relying on the pool returning results in input order. An
            // empty array means the course is not cached.
            return infos.Length == 0 ? null : infos[0];
        }
        /// <summary>
        /// 获取课程对象
        /// 
        /// </summary>
        /// <param name="strSubjectId">专业编号</param>
        /// <returns>课程摘要列表</returns>
        public TWbCourseItem[] GetCourseItems(string strSubjectId)
        {
            // Like the other overloads without bHaveFail, this passes false for that flag.
            return GetCourseItems(strSubjectId, false);
        }
        /// <summary>
        /// 获取课程对象
        /// 
        /// </summary>
        /// <param name="strGradeId">年级编号</param>
        /// <returns>课程摘要列表</returns>
        public TWbCourseItem[] GetCourseItemsByGrade(string strGradeId)
        {
            return GetCourseItemsByGrade(strGradeId, false);
        }
        /// <summary>
        /// 获取课程对象
        /// 
        /// </summary>
        /// <param name="strSubjectId">专业编号</param>
        /// <param name="strGradeId">年级编号</param>
        /// <returns>课程摘要列表</returns>
        public TWbCourseItem[] GetCourseItems(string strSubjectId, string strGradeId)
        {
            return GetCourseItems(strSubjectId, strGradeId, false);
        }
        /// <summary>
        /// 获取课程对象
        /// 
        /// </summary>
        /// <param name="Term">学期</param>
        /// <returns>课程摘要列表</returns>
        public TWbCourseItem[] GetCourseItems(WbTermEnum Term)
        {
            // Term filtering for this overload happens in GetCourseItems(Term, bHaveFail), not in
            // the pool.
            return GetCourseItems(Term, false);
        }
        /// <summary>
        /// 获取课程对象
        /// 
        /// </summary>
        /// <param name="Term">学期</param>
        /// <param name="strSubjectId">专业编号</param>
        /// <returns>课程摘要列表</returns>
        public TWbCourseItem[] GetCourseItems(WbTermEnum Term, string strSubjectId)
        {
            return GetCourseItems(Term, strSubjectId, false);
        }
        /// <summary>
        /// 批量设置为不及格科目
        /// 
        /// </summary>
        /// <param name="keys">需要设置的课程编号数组</param>
        /// <returns>是否设置成功</returns>
        public bool BatchFailure(string[] keys)
        {
            // A null or empty array is rejected before any call. The keys are sent as given and do
            // not pass through RegulateKeys.
            if (keys == null || keys.Length == 0)
            {
                //科目编号有错误
                base.ExceptionInfo = new System.ArgumentException();
                return false;
            }
            //返回变量
            bool result = false;

            //使用Json数据格式提交数据
            ArrayList ids = new ArrayList();
            // Copies the keys into an ArrayList so that JSON.JsonEncode turns them into a JSON
            // array, which is sent as the single string argument.
            for (int i = 0; i < keys.Length; i++)
            {
                ids.Add(keys[i]);
            }
            try
            {
                // Any exception, including a reply that cannot be cast to bool, is stored in
                // ExceptionInfo and the method returns false. The cached pool is not updated here.
                result = (bool)TBoHttpService.CallMethod(base.WebServiceUrl, base.WebServiceClass,
                    "BatchFailureCourse", new object[] { JSON.JsonEncode(ids) });
            }
            catch (Exception err)
            {
                base.ExceptionInfo = err;
            }
            return result;
        }
        /// <summary>
        /// 获取课程对象
        /// 
        /// </summary>
        /// <param name="bHaveFail">是否包含不及格科目</param>
        /// <returns>课程摘要列表</returns>
        public TWbCourseItem[] GetCourseItems(bool bHaveFail)
        {
            base.RefreshPool(null);
            // With false, the pool is asked for courses filtered by CoBooleanType.False. With
            // true, the filter is skipped and all cached courses are returned.
            return bHaveFail == false ?
                m_Pool.GetCourses(CoBooleanType.False) :
                GetPoolEntityBriefs(null);
        }
        /// <summary>
        /// 获取课程对象
        /// 
        /// </summary>
        /// <param name="strSubjectId">专业编号</param>
        /// <param name="Semester">学期</param>
        /// <param name="bHaveFail">是否包含不及格科目</param>
        /// <returns>课程摘要列表</returns>
        public TWbCourseItem[] GetCourseItems(string strSubjectId,
            CoEnumerateInteger Semester, bool bHaveFail)
        {
            // The subject is required. Semester may be CoEnumerateInteger.Unknown, which is what
            // the shorter overload passes when no semester is given.
            strSubjectId = TCoStringAffair.TrimString(strSubjectId);
            if (strSubjectId.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            base.RefreshPool(null);

            // Grade is passed as null, so only subject, semester and the fail flag narrow the
            // result.
            return m_Pool.GetCourses(strSubjectId, null, Semester, bHaveFail);
        }
        /// <summary>
        /// 获取课程对象
        /// 
        /// </summary>
        /// <param name="strSubjectId">专业标识</param>
        /// <param name="bHaveFail">是否包含不及格科目</param>
        /// <returns>课程摘要列表</returns>
        public TWbCourseItem[] GetCourseItems(string strSubjectId, bool bHaveFail)
        {
            strSubjectId = TCoStringAffair.TrimString(strSubjectId);
            if (strSubjectId.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            base.RefreshPool(null);

            // Same as the overload above but with Semester fixed to Unknown.
            return m_Pool.GetCourses(strSubjectId, null, CoEnumerateInteger.Unknown, bHaveFail);
        }
        /// <summary>
        /// 获取课程对象
        /// 
        /// </summary>
        /// <param name="strGradeId">年级编号</param>
        /// <param name="Semester">学期</param>
        /// <param name="bHaveFail">是否包含不及格科目</param>
        /// <returns>课程摘要列表</returns>
        public TWbCourseItem[] GetCourseItemsByGrade(string strGradeId,
            CoEnumerateInteger Semester, bool bHaveFail)
        {
            strGradeId = TCoStringAffair.TrimString(strGradeId);
            if (strGradeId.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            base.RefreshPool(null);

            // Subject is passed as null, so the grade alone, together with semester and fail flag,
            // narrows the result.
            return m_Pool.GetCourses(null, strGradeId, Semester, bHaveFail);
        }
        /// <summary>
        /// 获取课程对象
        /// 
        /// </summary>
        /// <param name="strGradeId">年级编号</param>
        /// <param name="bHaveFail">是否包含不及格科目</param>
        /// <returns>课程摘要列表</returns>
        public TWbCourseItem[] GetCourseItemsByGrade(string strGradeId, bool bHaveFail)
        {
            strGradeId = TCoStringAffair.TrimString(strGradeId);
            if (strGradeId.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            base.RefreshPool(null);

            // Grade-only lookup with Semester fixed to Unknown.
            return m_Pool.GetCourses(null, strGradeId, CoEnumerateInteger.Unknown, bHaveFail);
        }
        /// <summary>
        /// 获取课程对象
        /// 
        /// </summary>
        /// <param name="strSubjectId">专业编号</param>
        /// <param name="strGradeId">年级编号</param>
        /// <param name="Semester">学期</param>
        /// <param name="bHaveFail">是否包含不及格科目</param>
        /// <returns>课程摘要列表</returns>
        public TWbCourseItem[] GetCourseItems(string strSubjectId, string strGradeId,
            CoEnumerateInteger Semester, bool bHaveFail)
        {
            strSubjectId = TCoStringAffair.TrimString(strSubjectId);
            strGradeId = TCoStringAffair.TrimString(strGradeId);
            // Both ids are required. If either is empty after trimming, ExceptionInfo is set and
            // the method returns null.
            if (strSubjectId.Length == 0 || strGradeId.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            base.RefreshPool(null);

            // Both subject and grade are handed to the pool filter together with semester and the
            // fail flag.
            return m_Pool.GetCourses(strSubjectId, strGradeId, Semester, bHaveFail);
        }
        /// <summary>
        /// 获取课程对象
        /// 
        /// </summary>
        /// <param name="strSubjectId">专业编号</param>
        /// <param name="strGradeId">年级编号</param>
        /// <param name="bHaveFail">是否包含不及格科目</param>
        /// <returns>课程摘要列表</returns>
        public TWbCourseItem[] GetCourseItems(string strSubjectId, string strGradeId, bool bHaveFail)
        {
            strSubjectId = TCoStringAffair.TrimString(strSubjectId);
            strGradeId = TCoStringAffair.TrimString(strGradeId);
            if (strSubjectId.Length == 0 || strGradeId.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            base.RefreshPool(null);

            // Subject and grade lookup with Semester fixed to Unknown.
            return m_Pool.GetCourses(strSubjectId, strGradeId, CoEnumerateInteger.Unknown, bHaveFail);
        }
        /// <summary>
        /// 获取课程对象
        /// 
        /// </summary>
        /// <param name="Term">学期</param>
        /// <param name="bHaveFail">是否包含不及格科目</param>
        /// <returns>课程摘要列表</returns>
        public TWbCourseItem[] GetCourseItems(WbTermEnum Term, bool bHaveFail)
        {
            base.RefreshPool(null);
           // The inner GetCourseItems(bHaveFail) calls RefreshPool again before reading the pool.
           TWbCourseItem[] items = GetCourseItems(bHaveFail);
            if (items == null)
            { //用于排除无效学期导致的方法错误
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            List<TWbCourseItem> result = new List<TWbCourseItem>();
            for (int i = 0; i < items.Length; i++)
            {

                // Items are kept in pool order. For example, items with terms A, B, A filtered on
                // A give two items.
                if (items[i].Term == Term)
                {
                    result.Add(items[i]);
                }
            }
            return result.ToArray();
        }
        /// <summary>
        /// 获取课程对象
        /// 
        /// </summary>
        /// <param name="Term">学期</param>
        /// <param name="strSubjectId">专业编号</param>
        /// <param name="bHaveFail">是否包含不及格科目</param>
        /// <returns>课程摘要列表</returns>
        public TWbCourseItem[] GetCourseItems(WbTermEnum Term, string strSubjectId, bool bHaveFail)
        {
           
            strSubjectId = TCoStringAffair.TrimString(strSubjectId);
            if (strSubjectId.Length == 0)
            {
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            base.RefreshPool(null);
            // Fetches the subject's courses across all semesters, and the loop below narrows them
            // to the requested Term.
            TWbCourseItem[] items  = m_Pool.GetCourses(strSubjectId, null, CoEnumerateInteger.Unknown, bHaveFail);
            if (items == null)
            { //用于排除无效学期导致的方法错误
                base.ExceptionInfo = new ArgumentException();
                return null;
            }
            List<TWbCourseItem> result = new List<TWbCourseItem>();
            for (int i = 0; i < items.Length; i++)
            {

                if (items[i].Term == Term)
                {
                    result.Add(items[i]);
                }
            }
            return result.ToArray();
        }


        #endregion

    }
}
