/*
 * Caches class records from a web service in one static pool that every instance shares, and
 * answers name, record, grade and full-name lookups from that pool. Each public lookup calls
 * RefreshPool first and then reads the pool. The overrides supply the web-method names, the
 * refresh check, the fetch request, and how fetched records are merged into the pool or removed
 * from it. A refresh fetches only the records edited since the pool's last update time, and that
 * time moves forward only when a result arrives. Grade numbers come from each class's build date,
 * with school years turning over in month m_nMonth.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness.HttpService;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.School;
using Galnolor.EpsInterface.Class;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.IndustryWrapper.Grade;
namespace Galnolor.IndustryWrapper.Class
{
    /// <summary>
    /// 该类是整个PC-哈尔机的Class班级类，WbClass为Wrapper的缩写，可以理解为Wrapper的Class
    /// </summary>
    public class TWbClass : Galnolor.EpsInterface.Wrapper.TWbWsdatumHandler<
        string, BrClassField, TBrClassOrder, TBrClassFields, TBrClassOrders,
        TBrClass, TBrClassSet>
    {
        /// <summary>
        /// Static, so every TWbClass instance reads and refreshes the same pool, and a refresh made
        /// through one instance is seen by all the others.
        /// </summary>
        private static TWbClassPool m_Pool;

        /// <summary>
        /// Month in which a new school year starts for grade numbering; the static constructor sets
        /// it to 8. Dates in this month or later count toward the next school year.
        /// </summary>
        private static int m_nMonth;

        /// <summary>
        /// The refresh time of the fetch in progress. It becomes the pool's time once the fetched
        /// records reach the pool.
        /// </summary>
        private DateTime? m_dtPendingUpdateTime;

        static TWbClass()
        {
            m_Pool = new TWbClassPool();

            m_nMonth = 8;
        }

        /// <summary>
        /// All arguments go to the base handler; the class adds no state of its own beyond the
        /// pending refresh time.
        /// </summary>
        public TWbClass(string webserviceurl, string webserviceclass,
            int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        // override and inherit
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            // Maps each operation to the web-service method name; any type not listed gets an
            // empty string.
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateClass";
                case WbWsmethodType.Update:
                    return "UpdateClass";
                case WbWsmethodType.Read:
                    return "ReadClass";
                case WbWsmethodType.ReadByCode:
                    return "ReadClassByCode";
                case WbWsmethodType.Delete:
                    return "DeleteClass";
                default:
                    return "";
            }
        }

        // override and inherit
        protected override TBrClass BuildInstance(string strKey)
        {
            // The new record carries only the key in ClassId; no other field is set here.
            TBrClass instance = new TBrClass();

            instance.ClassId = strKey;

            return instance;
        }

        // override and inherit
        protected override bool InspectRefresh(System.DateTime dtRefreshTime,
            object interfix)
        {
            // A refresh is due once the refresh time is at least Validity minutes past the pool's
            // update time. Example: with UpdateTime 9:00 and Validity 10, a check at 9:09 returns
            // false and a check at 9:10 returns true. interfix is not used.
            return dtRefreshTime >= m_Pool.UpdateTime.AddMinutes(Validity);
        }
        
        // override and inherit
        protected override TBrClass PrepareRefresh(System.DateTime dtRefreshTime,
            object interfix, out TBrClassFields fields)
        {
            // Thirteen fields are requested, IsDelete among them, so each fetched record can tell
            // UpdatePoolContent whether to remove the class from the pool.
            fields = new TBrClassFields(
                BrClassField.ClassId,
                BrClassField.ClassNumber,
                BrClassField.ClassAnotherName,
                BrClassField.SchoolCode,
                BrClassField.BuildClassDate,
                BrClassField.SchoolStage,
                BrClassField.TeacherCode,
                BrClassField.MonitorCode,
                BrClassField.PlaitCount,
                BrClassField.IsFail,
                BrClassField.IsGrad,
                BrClassField.GradDate,
                BrClassField.IsDelete);
            TBrClass from = new TBrClass();

            // The fetch asks only for records edited since the previous refresh. The pool's time
            // is moved to the new refresh time only once the fetched records arrive, so a failed
            // fetch asks for the same window again.
            from.FromEditTime = m_Pool.UpdateTime;
            m_dtPendingUpdateTime = dtRefreshTime;

            return from;
        }

        // override and inherit
        protected override void UpdatePoolContent(TBrClassSet infos,
            TBrClassFields fields, object interfix)
        {
            // The pending time is applied before any early return below, so even an empty result
            // moves the pool's update time forward.
            if (m_dtPendingUpdateTime.HasValue)
            {
                m_Pool.UpdateTime = m_dtPendingUpdateTime.Value;
                m_dtPendingUpdateTime = null;
            }

            // Without ClassId no record can be matched to a pool entry, so the merge is skipped
            // when it is missing. A null field list means every field is present.
            if (infos.Count == 0 || (fields != null && !fields.Contains(BrClassField.ClassId)))
                return;

            bool bNull, bId, bClassNumber, bSchool, bBuildClassDate, bSchoolStage, bMonitorCode;
            bool bTeacherCode, bPlaitCount, bIsFail,bIsGrad,bGradDate;

            // Each flag says whether the fetched records carry that field; when the field list is
            // null, every flag is true.
            bNull = (fields == null);

            bId = (bNull || fields.Contains(BrClassField.ClassId));
            bClassNumber = (bNull || fields.Contains(BrClassField.ClassNumber));
            bSchool = (bNull || fields.Contains(BrClassField.SchoolCode));
            bBuildClassDate = (bNull || fields.Contains(BrClassField.BuildClassDate));
            bSchoolStage = (bNull || fields.Contains(BrClassField.SchoolStage));
            bMonitorCode = (bNull || fields.Contains(BrClassField.MonitorCode));
            bTeacherCode = (bNull || fields.Contains(BrClassField.TeacherCode));
            bPlaitCount = (bNull || fields.Contains(BrClassField.PlaitCount));
            bIsFail = (bNull || fields.Contains(BrClassField.IsFail));
            bIsGrad = (bNull || fields.Contains(BrClassField.IsGrad));
            bGradDate = (bNull || fields.Contains(BrClassField.GradDate));

            if (!(bId || bClassNumber || bSchool || bBuildClassDate || bSchoolStage || bMonitorCode || bTeacherCode || bPlaitCount || bIsFail))
                return;


            bool bAllFields;

            // True only when all nine flags from ClassId through IsFail are set; the IsGrad and
            // GradDate flags play no part in this choice.
            bAllFields = (bId && bClassNumber && bSchool && bBuildClassDate && bSchoolStage && bMonitorCode && bTeacherCode && bPlaitCount && bIsFail);


            for (int i = 0; i < infos.Count; ++i)
            {
                TBrClass item = infos[i];
                // A record flagged deleted is removed from the pool, whichever fields it carries.
                if (item.IsDelete == CoBooleanType.True) 
                    m_Pool.RemoveClass(item.ClassId);

                else 
                {
                    if (bAllFields)
                    {
                        // With a full record, a known IsDelete value adds the class or replaces
                        // it. An Unknown value goes to ModifyClass instead of AddOrModifyClass.
                        if (item.IsDelete != CoBooleanType.Unknown)
                            m_Pool.AddOrModifyClass(item.ClassId, item.ClassNumber, item.SchoolCode,
                                        item.BuildClassDate, item.SchoolStage, item.TeacherCode, item.MonitorCode,
                                        item.PlaitCount, item.IsFail, item.IsGrad, item.GradDate);
                        else
                            m_Pool.ModifyClass(item.ClassId, item.ClassNumber, item.SchoolCode,
                                        item.BuildClassDate, item.SchoolStage, item.TeacherCode, item.MonitorCode,
                                        item.PlaitCount, item.IsFail, item.IsGrad, item.GradDate);
                        continue;
                    }

                    // On a partial record, only the fields that were fetched are copied onto the
                    // pooled entry, and the entry is then written back. Classes not yet in the
                    // pool are skipped on this path.
                    TWbClassItem poolItem = m_Pool.GetClass(item.ClassId);
                    if (poolItem != null)
                    {   
                        if (bId)
                            poolItem.ClassCode = item.ClassId;
                        if (bClassNumber)
                            poolItem.ClassName = item.ClassNumber;
                        if (bSchool)
                            poolItem.SchoolCode = item.SchoolCode;
                        if (bBuildClassDate)
                            poolItem.BuildClassDate = item.BuildClassDate;
                        if (bSchoolStage)
                            poolItem.SchoolStage = item.SchoolStage;
						if (bTeacherCode)
                            poolItem.TeacherCode = item.TeacherCode;
                        if (bMonitorCode)
                            poolItem.MonitorCode = item.MonitorCode;
                        if (bPlaitCount)
                            poolItem.PlaitCount = item.PlaitCount;
                        if (bIsFail)
                            poolItem.IsFail = item.IsFail;
                        if (bIsGrad)
                            poolItem.IsGrad = item.IsGrad;
                        if (bGradDate)
                            poolItem.GradDate = item.GradDate;
                        m_Pool.ModifyClass(poolItem.ClassCode, poolItem.ClassName,
                            poolItem.SchoolCode, poolItem.BuildClassDate, poolItem.SchoolStage,
                            poolItem.TeacherCode, poolItem.MonitorCode, poolItem.PlaitCount,
                            poolItem.IsFail, poolItem.IsGrad, poolItem.GradDate);
                    }
                }
            }

        }

        // override and inherit
        protected override void RemovePoolContent(string[] keys)
        {
            m_Pool.RemoveClass(keys);
        }

        // override and inherit
        protected override string[] RegulateKeys(string[] source)
        {
            // Codes are normalised by the base RegulateCodes. The public lookups return an empty
            // result, without refreshing, when nothing is left.
            return base.RegulateCodes(source);
        }

        /// <summary>
        /// Reads the pool as it stands and does not refresh it; the public callers refresh first.
        /// </summary>
        protected Dictionary<string, string> GetPoolEntityNames(
            string[] keys)
        {
            return m_Pool.GetClassNames(keys);
        }

        protected TWbClassItem[] GetPoolEntityBriefs(string[] keys)
        {
            // A null key array means every class in the pool.
            if (keys == null)
                return m_Pool.GetClasses();
            else
                return m_Pool.GetClasses(keys);
        }

        //获取班级的在本年份的学级编号
        private int GetClassGradeNumber(string code, DateTime date)
        {
            int nGrade = -1;          
            // GetClassItem refreshes the pool and returns null for a blank or unknown code, and
            // that null leads to a result of -1.
            TWbClassItem item = GetClassItem(code);
            if (item == null)
                return nGrade;
            // Grade numbers count school years from the build date, with month m_nMonth (8)
            // starting each year. Example: built 2020-09, asked 2021-03 gives 1 and 2021-10 gives
            // 2. Built 2020-03, asked 2020-09 gives 2 and 2021-09 gives 3.
            if (date.Year == item.BuildClassDate.Year)
            {
                if (date.Month >= m_nMonth && item.BuildClassDate.Month < m_nMonth)
                    nGrade = 2;
                else
                    nGrade = 1;
            }
            else
            { 
                if (date.Month < m_nMonth && item.BuildClassDate.Month >= m_nMonth)
                    nGrade = date.Year - item.BuildClassDate.Year;
                else if (date.Month >= m_nMonth && item.BuildClassDate.Month < m_nMonth)
                    nGrade = date.Year - item.BuildClassDate.Year + 2;
                else
                    nGrade = date.Year - item.BuildClassDate.Year + 1;
            }
            return nGrade;
        }

        //得到班级的年级的名称
        private string GetGradeClassName(TWbGrade grade, string code, DateTime date)
        {
            string ret = null;
            // Returns null for an unknown class. Otherwise the grade name from GetClassGradeName
            // is put before the class name; when the grade name is null, string concatenation
            // leaves just the class name.
            TWbClassItem item =GetClassItem(code);
            if (item == null)
                return ret;
            //根据班级问题，实现班级的年级名称
            ret = GetClassGradeName(grade, code, date) + item.ClassName;
            return ret;
        }
  
        /// <summary>
        /// Builds a short-lived instance only to force a refresh of the shared static pool. When
        /// RefreshPool reports failure, the instance's ExceptionInfo is thrown rather than
        /// returned.
        /// </summary>
        public static void Reset(string strWebServiceUrl,
            string strWebServiceClass, int nValidity)
        {
            TWbClass wbClass = new TWbClass(strWebServiceUrl,
                   strWebServiceClass, nValidity);
            if (!wbClass.RefreshPool(null))
                throw wbClass.ExceptionInfo;

            
        }

        /// <summary>
        /// 根据班级编码数组，返回相应的班级名称
        /// </summary>
        /// <param name="keys">班级编码数组</param>
        /// <returns>函数调用成功，返回相应的班级名称；否则返回null值</returns>
        public Dictionary<string, string> GetClassNames(string[] keys)
        {
            // A null array records ArgumentNullException and returns null, while an array whose
            // codes all regulate away returns an empty dictionary.
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();

                return null;
            }

            string[] codes = RegulateKeys(keys);
            if (codes.Length == 0)
                return new Dictionary<string, string>();

            // The result of RefreshPool is not checked here, so the lookup runs on whatever the
            // pool holds.
            RefreshPool(null);
            return GetPoolEntityNames(codes);
        }

        /// <summary>
        /// 根据班级编码返回班级名称
        /// </summary>
        /// <param name="strKey">班级编码</param>
        /// <returns>班级名称</returns>
        public string GetClassName(string strKey)
        {
            // A code that is blank after trimming records ArgumentException and returns null
            // without touching the pool.
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();

                return null;
            }

            RefreshPool(null);

            Dictionary<string, string>  item;
            item = GetPoolEntityNames(new string[] {strKey});

            // A code that is not in the pool gives null rather than an exception.
            return item.ContainsKey(strKey) ? 
                item[strKey] : null;
        }

        /// <summary>
        /// 获取所有班级的信息
        /// </summary>
        /// <returns>函数调用成功，返回系统内所有班级，否则返回null</returns>
        public TWbClassItem[] GetClassItems()
        {
            RefreshPool(null);

            return GetPoolEntityBriefs(null);
        }

        /// <summary>
        /// 根据班级编码返回相应的班级
        /// </summary>
        /// <param name="keys">班级编码数组</param>
        /// <returns>函数调用成功，返回与班级编码相对应的班级，否则返回null</returns>
        public TWbClassItem[] GetClassItems(string[] keys)
        {
            // Null keys record ArgumentNullException and return null. Keys that regulate to
            // nothing return an empty array.
            if (keys == null)
            {
                ExceptionInfo = new ArgumentNullException();

                return null;
            }

            string[] codes = RegulateKeys(keys);
            if (codes.Length == 0)
                return new TWbClassItem[0];

            RefreshPool(null);

            return GetPoolEntityBriefs(codes);
        }

        /// <summary>
        /// 根据班级编码返回相应的班级
        /// </summary>
        /// <param name="strKey">班级编码的单个集合数组</param>
        /// <returns>函数调用成功，返回与班级编码相对应的班级，否则返回null</returns>
        public TWbClassItem GetClassItem(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                ExceptionInfo = new ArgumentException();

                return null;
            }

            RefreshPool(null);

            TWbClassItem[] items;
            items = GetPoolEntityBriefs(new string[] { strKey });

            // Unknown code returns null; only the first match is used.
            return items.Length == 0 ? null : items[0];
        }

        /// <summary>
        /// 通过班级编码获取班级所在的年级编号
        /// </summary>
        /// <param name="strKey">班级编码</param>
        /// <returns>班级所在的年级编号</returns>
        public int GetClassGrade(string strKey)
        {
            return GetClassGrade(strKey, DateTime.Now);
        }

        /// <summary>
        /// 通过班级编码、指定的年份其一版式月份，获取班级所在的年级编号
        /// </summary>
        /// <param name="strKey" >班级编码</param>
        /// <param name="dDate">指定的年份其一版式月份</param>
        /// <returns>班级所在的年级编号</returns>
        public int GetClassGrade(string strKey, DateTime dDate)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            // DateTime.MinValue is treated as no date given. Both a bad argument and an unknown
            // class give -1.
            if (strKey.Length == 0 || dDate == DateTime.MinValue)
            {
                ExceptionInfo = new ArgumentException();
                return -1;
            }
            RefreshPool(null);
            return GetClassGradeNumber(strKey, dDate);
        }

        /// <summary>
        /// Lists the classes whose computed grade number at dDate equals the grade item's number. A
        /// blank school code means all schools.
        /// </summary>
        public TWbClassItem[] GetClassItems(string strSchoolCode, 
            TWbGradeItem GradeItem, DateTime dDate, bool bHaveFail)
        {
            strSchoolCode = TCoStringAffair.TrimString(strSchoolCode);
            if (GradeItem == null || dDate == DateTime.MinValue)
            {
                ExceptionInfo = new ArgumentException();
                return null;
            }
            RefreshPool(null);
            List<TWbClassItem> lWbClass = new List<TWbClassItem>();
            TWbClassItem[] ClassItems = new TWbClassItem[0];
            // Without bHaveFail the pool is filtered to IsFail False; with it,
            // CoBooleanType.Unknown is passed as the filter.
            if (strSchoolCode.Length == 0)
            {
                if (!bHaveFail)
                    ClassItems = m_Pool.GetClasses(CoBooleanType.False); 
                else
                    ClassItems = m_Pool.GetClasses(CoBooleanType.Unknown);
            }
            else
            {
                if (!bHaveFail)
                    ClassItems = m_Pool.GetClasses(strSchoolCode, CoBooleanType.False);
                else
                    ClassItems = m_Pool.GetClasses(strSchoolCode, CoBooleanType.Unknown);
            }
            for (int i = 0; i < ClassItems.Length; i++)
            {
                // Each class is looked up again through GetClassItem, which refreshes the pool on
                // every call.
                int nGrade = GetClassGradeNumber(ClassItems[i].ClassCode, dDate);
                // Matching classes are returned as clones rather than the pool's own items.
                if (nGrade == GradeItem.GradeNumber)
                    lWbClass.Add((TWbClassItem)ClassItems[i].Clone());
            }
            return lWbClass.ToArray();
        }
        public TWbClassItem[] GetClassItems(string strSchoolCode, TWbGradeItem GradeItem, bool bHaveFail)
        {
            return GetClassItems(strSchoolCode, GradeItem, DateTime.Now, bHaveFail);
        }

        public string GetClassFullName(TWbGrade WbGrade, string strClassCode, DateTime dDate)
        {
            // Bad arguments give an empty string here, while an unknown class gives null from
            // GetGradeClassName.
            string strRet = "";
            strClassCode = TCoStringAffair.TrimString(strClassCode);
            if (WbGrade == null || strClassCode.Length == 0 || dDate == DateTime.MinValue)
            {
                ExceptionInfo = new ArgumentException();
                return strRet;
            }
            RefreshPool(null);
            return GetGradeClassName(WbGrade, strClassCode, dDate);
        }
        public string GetClassFullName(TWbGrade WbGrade, string strClassCode)
        {
            return GetClassFullName(WbGrade, strClassCode, DateTime.Now);
        }

        public string GetClassGradeName(TWbGrade grade, string code, DateTime date)
        {
            string ret = null;
            TWbClassItem classItem = GetClassItem(code);
            if (classItem == null)
                return ret;
            // A graduated class is named by its graduation year plus "届". Example: GradDate in
            // 2019 gives "2019届". A missing graduation date throws instead of setting
            // ExceptionInfo.
            if (classItem.IsGrad == CoBooleanType.True)
            {
                if (classItem.GradDate == DateTime.MinValue)
                {
                    throw new Exception("获取班级名称失败，未取到毕业班级的毕业日期");
                }
                else
                {
                    string tStr = classItem.GradDate.Year.ToString();
                    ret = tStr + "届";
                }
            }
            else
            {
                // For a class still in school, the grade is looked up by school stage and grade
                // number. When no grade item is found, the build year plus "级" is used, e.g.
                // "2020级". A number of -1 leaves the result null.
                int gradeNumber = GetClassGradeNumber(code, date);
                if (gradeNumber > -1)
                {
                    TWbGradeItem gradeItem = grade.GetGradeItem((WbTermEnum)classItem.SchoolStage.Value, gradeNumber);
                    if (gradeItem != null)
                    {
                        ret = gradeItem.GradeName;
                    }
                    else
                    {
                        string tStr = classItem.BuildClassDate.Year.ToString();
                        ret = tStr + "级";
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// 返回所有班级
        /// </summary>
        /// <param name="bHaveFail">true，返回所有的班级，包含已经删除的班级；false：返回没有删除的班级</param>
        /// <returns>系统内所有班级</returns>
        public TWbClassItem[] GetClassItems(bool bHaveFail)
        {
            RefreshPool(null);

            // False keeps only classes whose IsFail is False; true returns every pooled class.
            if (!bHaveFail)
                return m_Pool.GetClasses(CoBooleanType.False);
            else
                return GetPoolEntityBriefs(null);
        }

        /// <summary>
        /// 根据学校编码和是否删除返回班级
        /// </summary>
        /// <param name="strSchool">学校编码</param>
        /// <param name="IsFail">是否删除，取值0和-1</param>
        /// <returns>系统内所有指定的学校编码和指定的是否删除的班级</returns>
        public TWbClassItem[] GetClassItems(string strSchool, CoBooleanType IsFail)
        {
            strSchool = TCoStringAffair.TrimString(strSchool);
            // A blank school code records ArgumentException and returns an empty array, not null.
            if (strSchool.Length == 0)
            {
                ExceptionInfo = new ArgumentException();

                return new TWbClassItem[0];
            }

            RefreshPool(null);

           return m_Pool.GetClasses(strSchool, IsFail);

        }
        public TWbClassItem[] GetClassItems(string strSchool, string strTeacher,CoBooleanType IsFail)
        {
            strSchool = TCoStringAffair.TrimString(strSchool);
            strTeacher = TCoStringAffair.TrimString(strTeacher);
            // Both the school code and the teacher code must be non-blank after trimming;
            // otherwise an empty array is returned.
            if (strSchool.Length == 0 || strTeacher.Length == 0)
            {
                ExceptionInfo = new ArgumentException();

                return new TWbClassItem[0];
            }

            RefreshPool(null);

            return m_Pool.GetClasses(strSchool, strTeacher, IsFail);
        }


        /// <summary>
        /// 根据班级编码数组，进行批量删除操作
        /// </summary>
        /// <param name="keys">班级编码数组</param>
        /// <returns>函数调用成功，返回true，否则返回false并设置异常信息</returns>
        public bool BatchFailure(string[] keys)
        {
            // A null or empty array records ArgumentException and returns false.
            if (keys == null || keys.Length == 0)
            {
                ExceptionInfo = new ArgumentException();

                return false;
            }

            bool bRet = false;

            ArrayList lstKeys = new ArrayList();
            for (int i = 0; i < keys.Length; ++i)
            {
                // Trims the caller's array in place, so the caller sees the trimmed codes
                // afterwards.
                keys[i] = TCoStringAffair.TrimString(keys[i]);
                if (keys[i].Length > 0)
                    lstKeys.Add(keys[i]);
            }

            // When every code is blank, nothing is sent and true is returned.
            if (lstKeys.Count == 0)
                return true;

            try
            {
                // Sends the codes as one JSON-encoded list to the BatchFailureClass method and
                // casts the reply to bool. Any exception, including a failed cast, is stored in
                // ExceptionInfo and false is returned. The pool is not changed here.
                bRet = (bool)(TBoHttpService.CallMethod(WebServiceUrl,
                    WebServiceClass, "BatchFailureClass", new object[1] {
                    JSON.JsonEncode(lstKeys) }));
            }
            catch(Exception e)
            {
                ExceptionInfo = e;
            }

            return bRet;
        }

    }
}
