/*
 * Keeps classroom course records in the database and a static in-memory pool in step, and answers
 * most lookups from that pool. Create, Update, both Delete overloads and BatchFailure each open a
 * connection from the parameter's DatabasePool and run a business object from
 * ClassroomCourseFactory inside a transaction. Create, Update and the Deletes change the pool only
 * after a successful commit, while BatchFailure reloads the pool before committing. The two Read
 * overloads query the database with no transaction, and the Get methods open no connection at all;
 * they filter the shared pool by grade, semester, failure flag or code. Teacher material lookups
 * join pool courses to a TWbTeacherMaterial cache through their YuanShiCourseCode, and apart from
 * those, failures come back as false or null, with argument errors left in ExceptionInfo.
 */
using System;
using System.Collections.Generic;

using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.CourseClassroomCourse;
using System.Collections.Specialized;
using Galnolor.IndustryWrapper.TeacherMaterial;

namespace Galnolor.IndustryWrapper.ClassroomCourse
{
    /// <summary>
    /// 课程的WbDatabase封装
    /// </summary>
    public class TWbClassroomCourse : TWbDatabase
    {
        /// <summary>
        /// 课程池
        /// </summary>
        private static TWbClassroomCoursePool m_Pool = null;

        /// <summary>
        /// 数据库参数
        /// </summary>
        private IWbClassroomCourseParameter m_Parameter = null;

        /// <summary>
        /// 初始化类TWbClassroomCourse
        /// </summary>
        static TWbClassroomCourse()
        {
            // Runs once for the type, so every instance, whatever parameter it was built with,
            // reads and writes this single pool.
            m_Pool = new TWbClassroomCoursePool();
        }

        /// <summary>
        /// 初始化类TWbClassroomCourse中的一个新实例
        /// </summary>
        /// <param name="parameter">数据库参数</param>
        public TWbClassroomCourse(IWbClassroomCourseParameter parameter)
            : base(parameter)
        {
            // Kept for its DatabasePool and ClassroomCourseFactory, which every database method
            // below uses to open a connection and build the business object.
            this.m_Parameter = parameter;
        }

        /// <summary>
        /// 通过原课程编码，获取对应教材编码
        /// </summary>
        /// <param name="strYuanShiCourseCode"></param>
        /// <returns></returns>
        private string[] GetTeacherMaterialCodesByYuanShiCourseCode(string strYuanShiCourseCode)
        {
            // Scans the pool items returned for CoBooleanType.Unknown and compares
            // YuanShiCourseCode with the argument using string equality, so the match is exact;
            // GetTMItems trims the code before it gets here.
            TWbClassroomCourseItem[] ClassroomCourse = m_Pool.GetClassroomCourses(CoBooleanType.Unknown);
            // The list keeps the order in which codes are first seen, and Contains makes each
            // insert a linear search. Example: items (A,T1), (A,T2), (B,T3), (A,T1) with code A
            // give [T1, T2].
            List<string> TeacherMaterailList = new List<string>();
            for (int i = 0; i < ClassroomCourse.Length; i++)
            {
                string areadyTeacherMaterialcode = ClassroomCourse[i].TeachingMaterialCode;
                string areadyYuanShiCourseCode = ClassroomCourse[i].YuanShiCourseCode;
                //如果和传入的课程编码不同，就跳过当前课程
                if (areadyYuanShiCourseCode != strYuanShiCourseCode)
                {
                    continue;
                }
                //如果教材编码没有重复，加入到教材编码的列表中
                if (!TeacherMaterailList.Contains(areadyTeacherMaterialcode))
                {
                    TeacherMaterailList.Add(areadyTeacherMaterialcode);
                }
            }
            // When no item matches, an empty array comes back rather than null.
            return TeacherMaterailList.ToArray();
        }

        /// <summary>
        /// 创建一条课程，非法调用则返回假
        /// </summary>
        /// <param name="info">课程数据</param>
        /// <returns>创建成功则返回真，否则返回假</returns>
        public bool Create(TBrCourseClassroomCourse info)
        {
            // A null record is refused before any connection is opened, and the reason is left in
            // ExceptionInfo.
            if (info == null)
            {
                this.ExceptionInfo = new System.ArgumentNullException();
                return false;
            }
            TCoOleDbConnection ACoOleDbConnection = m_Parameter.DatabasePool.CreateConnection();
            // Without a connection the method returns false before a transaction is started.
            if (ACoOleDbConnection == null) return false;
            TCoOleDbTransaction ACoOleDbTransaction = ACoOleDbConnection.BeginTransaction();
            IBmCourseClassroomCourse ACourseClassroomCourse = m_Parameter.ClassroomCourseFactory.CreateIBmCourseClassroomCourse(
                ACoOleDbConnection, ACoOleDbTransaction);
            // If the insert fails, the transaction is rolled back and the connection closed, so
            // neither the database nor the pool changes.
            if (!ACourseClassroomCourse.CreateCourseClassroomCourse(info))
            {
                ACoOleDbTransaction.Rollback();
                ACoOleDbConnection.Close();
                return false;
            }
            // Commit comes before the pool write, so the cache only receives records the database
            // has accepted.
            ACoOleDbTransaction.Commit();
            ACoOleDbConnection.Close();

            // The pool change is bracketed by the base class's BeginWrite and EndWrite. The entry
            // is built from the fields of info exactly as passed in, one argument per column.
            this.BeginWrite();
            //容器：添加课程
            m_Pool.AddClassroomCourse(info.ClassroomCode, info.CourseName, info.CourseShortName, info.YuanShiCourseCode, info.CourseType,
                info.Semester, info.TeachingMaterialCode, info.SubjectCode, info.GradeID, info.TotalLesson, info.WeekLesson,
                info.IsElective, info.IsFail);
            this.EndWrite();
            return true;
        }
        /// <summary>
        /// 修改课程信息
        /// </summary>
        /// <param name="info">要修改成的课程信息</param>
        /// <param name="fields">指定的要修改的字段</param>
        public bool Update(TBrCourseClassroomCourse info, TBrCourseClassroomCourseFields fields)
        {
            // As in Create, a null record is an argument error and nothing is opened.
            if (info == null)
            {
                this.ExceptionInfo = new System.ArgumentNullException();
                return false;
            }
            TCoOleDbConnection ACoOleDbConnection = m_Parameter.DatabasePool.CreateConnection();
            if (ACoOleDbConnection == null) return false;
            TCoOleDbTransaction ACoOleDbTransaction = ACoOleDbConnection.BeginTransaction();
            IBmCourseClassroomCourse ACourseClassroomCourse = m_Parameter.ClassroomCourseFactory.CreateIBmCourseClassroomCourse(
                ACoOleDbConnection, ACoOleDbTransaction);
            // Only the fields listed in fields are written to the database, so the cache below is
            // refreshed from the stored record read back within the transaction.
            if (!ACourseClassroomCourse.UpdateCourseClassroomCourse(info, fields))
            {
                // A failed update rolls back and leaves the pool untouched.
                ACoOleDbTransaction.Rollback();
                ACoOleDbConnection.Close();
                return false;
            }
            TBrCourseClassroomCourseSet UpdatedSet = ACourseClassroomCourse.ReadCourseClassroomCourse(new string[] { info.ClassroomCode }, null);
            // The read-back is keyed by info.ClassroomCode and only its first row is used. If it
            // returns null or no rows, the caller's info is kept, so the pool then receives the
            // values passed in rather than the stored ones.
            if (UpdatedSet != null && UpdatedSet.Count > 0) info = UpdatedSet[0];
            ACoOleDbTransaction.Commit();
            ACoOleDbConnection.Close();

            // ModifyClassroomCourse receives every column, not only those named in fields, which
            // is why info was replaced by the stored record above.
            this.BeginWrite();
            //容器：修改课程
            m_Pool.ModifyClassroomCourse(info.ClassroomCode, info.CourseName, info.CourseShortName, info.YuanShiCourseCode, info.CourseType,
                info.Semester, info.TeachingMaterialCode, info.SubjectCode, info.GradeID, info.TotalLesson, info.WeekLesson,
                info.IsElective, info.IsFail);
            this.EndWrite();
            return true;
        }
        /// <summary>
        /// 读取课程信息
        /// </summary>
        /// <param name="info">指定的要读取的课程码，为空表示读取所有可能的课程信息</param>
        /// <param name="fields">指定的要返回的字段，为空表示返回所有可能的字段</param>
        /// <param name="orders">指定的排序条件，为空表示不指定排序条件</param>
        /// <param name="page">分页条件和读取后的页记录情况，为空表示不启用分页</param>
        /// <returns>课程描述表，为空表示读取问题</returns>
        public TBrCourseClassroomCourseSet Read(TBrCourseClassroomCourse info, TBrCourseClassroomCourseFields fields,
            TBrCourseClassroomCourseOrders orders, TCoPageObject page)
        {
            // Read-only path: the business object gets a null transaction, and the filter, field
            // list, orders and page are passed through unchanged.
            TCoOleDbConnection ACoOleDbConnection = m_Parameter.DatabasePool.CreateConnection();
            if (ACoOleDbConnection == null) return null;
            IBmCourseClassroomCourse ACourseClassroomCourse = m_Parameter.ClassroomCourseFactory.CreateIBmCourseClassroomCourse(
                ACoOleDbConnection, null);
            // Whatever the business object returns, including null on a read problem, goes back to
            // the caller after the connection is closed.
            TBrCourseClassroomCourseSet AClassroomCourseSet = ACourseClassroomCourse.ReadCourseClassroomCourse(info, fields, orders, page);
            ACoOleDbConnection.Close();
            return AClassroomCourseSet;
        }
        /// <summary>
        /// 读取指定课程码的课程信息
        /// </summary>
        /// <param name="CourseCodes">指定的要读取的课程码</param>
        /// <param name="fields">指定的要返回的字段，为空表示返回所有可能的字段</param>
        /// <returns>课程描述表，为空表示读取问题</returns>
        public TBrCourseClassroomCourseSet Read(string[] CourseCodes, TBrCourseClassroomCourseFields fields)
        {
            // A null array is an argument error and returns null, which callers cannot tell apart
            // from a read failure except through ExceptionInfo.
            if (CourseCodes == null)
            {
                this.ExceptionInfo = new System.ArgumentNullException();
                return null;
            }
            // If RegulateCodes leaves no codes, an empty set is returned without opening a
            // connection. Delete(string[]) returns false in the same case.
            string[] Codes = this.RegulateCodes(CourseCodes);
            if (Codes.Length == 0) return new TBrCourseClassroomCourseSet();
            TCoOleDbConnection ACoOleDbConnection = m_Parameter.DatabasePool.CreateConnection();
            if (ACoOleDbConnection == null) return null;
            IBmCourseClassroomCourse ACourseClassroomCourse = m_Parameter.ClassroomCourseFactory.CreateIBmCourseClassroomCourse(
                ACoOleDbConnection, null);
            // The cleaned codes, not the caller's array, are what reach the database.
            TBrCourseClassroomCourseSet AClassroomCourseSet = ACourseClassroomCourse.ReadCourseClassroomCourse(Codes, fields);
            ACoOleDbConnection.Close();
            return AClassroomCourseSet;
        }


        /// <summary>
        /// 删除一门课程，成功删除则返回真，否则返回假
        /// </summary>
        /// <param name="info">课程数据</param>
        /// <returns>成功删除则返回真，否则返回假</returns>
        public bool Delete(TBrCourseClassroomCourse info)
        {
            if (info == null)
            {
                this.ExceptionInfo = new System.ArgumentNullException();
                return false;
            }

            TCoOleDbConnection ACoOleDbConnection = m_Parameter.DatabasePool.CreateConnection();
            if (ACoOleDbConnection == null) return false;
            TCoOleDbTransaction ACoOleDbTransaction = ACoOleDbConnection.BeginTransaction();
            IBmCourseClassroomCourse ACourseClassroomCourse = 
                m_Parameter.ClassroomCourseFactory.CreateIBmCourseClassroomCourse(ACoOleDbConnection, ACoOleDbTransaction);

            // Reads the records matching info first, inside the same transaction, so their
            // ClassroomCodes are known for the pool update after the delete. A null read rolls
            // back before anything is deleted.
            TBrCourseClassroomCourseSet CourseClassroomCourseSet = ACourseClassroomCourse.ReadCourseClassroomCourse(info, null, null, null);
            if (CourseClassroomCourseSet == null)
            {
                ACoOleDbTransaction.Rollback();
                ACoOleDbConnection.Close();
                return false;
            }

            // The delete itself uses info as given, not the codes read above.
            if (!ACourseClassroomCourse.DeleteCourseClassroomCourse(info))
            {
                ACoOleDbTransaction.Rollback();
                ACoOleDbConnection.Close();
                return false;
            }

            ACoOleDbTransaction.Commit();
            ACoOleDbConnection.Close();

            // Each record read before the delete is removed from the pool by its ClassroomCode. If
            // that read returned an empty set, the pool stays as it was even though the delete
            // succeeded.
            this.BeginWrite();
            //容器：删除课程
            for (int i = 0; i < CourseClassroomCourseSet.Count; i++)
            {
                m_Pool.RemoveClassroomCourse(CourseClassroomCourseSet[i].ClassroomCode);
            }
            this.EndWrite();
            return true;
        }

        /// <summary>
        /// 删除指定课程code
        /// </summary>
        /// <param name="strCourseCode">指定课程code</param>
        /// <returns>成功删除则返回真，否则返回假</returns>
        public bool Delete(string strCourseCode)
        {
            // The code is trimmed and an empty result counts as missing. A valid code is wrapped
            // in a one-element array and handled by Delete(string[]).
            strCourseCode = TCoStringAffair.TrimString(strCourseCode);
            if (strCourseCode.Length == 0)
            {
                this.ExceptionInfo = new System.ArgumentNullException();
                return false;
            }
            string[] s = { strCourseCode };
            return this.Delete(s);
        }

        /// <summary>
        /// 删除一组指定课程码，成功删除则返回真，否则返回假
        /// </summary>
        /// <param name="CourseCodes">指定的课程码组，至少包含一个有效的课程码，重复的课程码将被过滤，无效的课程码将被忽略，当集合为空或为不包含任何有效课程码的集合时，返回假</param>
        /// <returns>成功删除则返回真，否则返回假</returns>
        public bool Delete(string[] CourseCodes)
        {
            if (CourseCodes == null)
            {
                this.ExceptionInfo = new System.ArgumentNullException();
                return false;
            }

            // If no codes remain after RegulateCodes, false is returned without touching the
            // database.
            string[] Codes = this.RegulateCodes(CourseCodes);
            if (Codes.Length == 0) return false;

            TCoOleDbConnection ACoOleDbConnection = m_Parameter.DatabasePool.CreateConnection();
            if (ACoOleDbConnection == null) return false;
            TCoOleDbTransaction ACoOleDbTransaction = ACoOleDbConnection.BeginTransaction();
            IBmCourseClassroomCourse ACourseClassroomCourse = 
                m_Parameter.ClassroomCourseFactory.CreateIBmCourseClassroomCourse(ACoOleDbConnection, ACoOleDbTransaction);
            // All codes go to the business object in one call inside one transaction, so either
            // every delete commits or none does.
            if (!ACourseClassroomCourse.DeleteCourseClassroomCourse(Codes))
            {
                ACoOleDbTransaction.Rollback();
                ACoOleDbConnection.Close();
                return false;
            }

            ACoOleDbTransaction.Commit();
            ACoOleDbConnection.Close();

            this.BeginWrite();
            //容器：删除课程
            m_Pool.RemoveClassroomCourse(Codes);
            this.EndWrite();
            return true;
        }

        /// <summary>
        /// 从课程池中获取课程的名称，无效的课程码将被忽略，重复的课程将被过滤
        /// </summary>
        /// <param name="strGradeId">年级id</param>
        /// <param name="Semester">学期</param>
        /// <param name="bHaveFail">是否包含失效课程</param>
        /// <returns>返回课程(课程编码，课程名称)列表</returns>
        public Dictionary<string, string> GetClassroomCourseNames(string strGradeId, CoEnumerateInteger Semester, bool bHaveFail)
        {
            // An empty grade after trimming turns the grade filter off, Semester Unknown turns the
            // semester filter off, and items whose IsFail is True are dropped unless bHaveFail is
            // set.
            strGradeId = TCoStringAffair.TrimString(strGradeId);
            Dictionary<string, string> courses = new Dictionary<string, string>();
            // Reads the pool only, with no connection. Example: grade " 7 ", Semester Unknown,
            // bHaveFail false: a grade 7 item with IsFail True is skipped, a grade 7 item with
            // IsFail False or Unknown is added, and a grade 8 item is skipped.
            TWbClassroomCourseItem[] Courses = m_Pool.GetClassroomCourses();
            for (int i = 0; i < Courses.Length; i++)
            {
                TWbClassroomCourseItem CourseItem = Courses[i];
                if (strGradeId.Length > 0 && strGradeId != CourseItem.GradeId)
                {
                    continue;
                }
                if ((Semester != CoEnumerateInteger.Unknown) && (Semester != CourseItem.Semester))
                {
                    continue;
                }
                if (!bHaveFail && CourseItem.IsFail == CoBooleanType.True)
                {
                    continue;
                }
                // Dictionary.Add throws ArgumentException if the pool yields the same CourseCode
                // twice, so the result depends on codes being unique in the pool.
                courses.Add(CourseItem.CourseCode, CourseItem.CourseName);

            }
            return courses;
        }

        /// <summary>
        /// 从课程池中获取课程的名称，无效的课程码将被忽略，重复的课程将被过滤
        /// </summary>
        /// <param name="strGradeId">年级id</param>
        /// <param name="Semester">学期</param>
        /// <param name="bHaveFail">是否包含失效课程</param>
        /// <returns>返回课程(课程编码，课程简称)列表</returns>
        public Dictionary<string,string> GetClassroomCourseShortNames(string strGradeId ,CoEnumerateInteger Semester, bool bHaveFail)
        {
            // Uses the same three filters as the name variant. Only the value stored differs:
            // ShortName instead of CourseName.
            strGradeId = TCoStringAffair.TrimString(strGradeId);
            Dictionary<string, string> courses = new Dictionary<string, string>();
            TWbClassroomCourseItem[] Courses = m_Pool.GetClassroomCourses();
            for (int i = 0; i < Courses.Length; i++)
            {
                TWbClassroomCourseItem CourseItem = Courses[i];
                if (strGradeId.Length > 0 && strGradeId != CourseItem.GradeId)
                {
                    continue;
                }
                if ((Semester != CoEnumerateInteger.Unknown) && (Semester != CourseItem.Semester))
                {
                    continue;
                }
                if (!bHaveFail && CourseItem.IsFail == CoBooleanType.True)
                {
                    continue;
                }
                // Add throws on a repeated CourseCode, as in the name variant.
                courses.Add(CourseItem.CourseCode, CourseItem.ShortName);
            }
            return courses;
        }

        /// <summary>
        /// 从课程池中获取课程的名称，无效的课程码将被忽略，重复的课程将被过滤
        /// </summary>
        /// <param name="CourseCodes">指定的课程码</param>
        /// <returns>
        /// 返回课程(课程编码，课程名称)列表，
        /// 当指定的课程集合为空或全部无效时返回空列表，
        /// 当指定的课程集合中的部分为有效课程时返回有效课程列表，
        /// 当指定的课程集合中的全部为有效课程时返回全部有效课程列表
        /// </returns>
        public Dictionary<string, string> GetClassroomCourseNames(string[] CourseCodes)
        {
            // Null is reported as ArgumentException, not ArgumentNullException, and returns null.
            // An empty array returns an empty dictionary without consulting the pool, and
            // otherwise the pool does all the matching.
            if (CourseCodes == null)
            {
                this.ExceptionInfo = new System.ArgumentException();
                return null;
            }
            if (CourseCodes.Length == 0) return new Dictionary<string, string>();

            return m_Pool.GetClassroomCourseNames(CourseCodes);
        }
        /// <summary>
        /// 从课程池中获取课程的简称，组无效的课程码将被忽略，重复的课程将被过滤
        /// </summary>
        /// <param name="CourseCodes">指定的课程码</param>
        /// <returns>
        /// 返回课程(课程编码，课程简称)列表，
        /// 当指定的课程集合为空或全部无效时返回空列表，
        /// 当指定的课程集合中的部分为有效课程时返回有效课程列表，
        /// 当指定的课程集合中的全部为有效课程时返回全部有效课程列表
        /// </returns>
        public Dictionary<string, string> GetClassroomCourseShortNames(string[] CourseCodes)
        {
            // Same null, empty and pool behaviour as GetClassroomCourseNames(string[]), but
            // returning short names.
            if (CourseCodes == null)
            {
                this.ExceptionInfo = new System.ArgumentException();
                return null;
            }
            if (CourseCodes.Length == 0) return new Dictionary<string, string>();

            return m_Pool.GetClassroomCourseShortNames(CourseCodes);
        }
        /// <summary>
        /// 从课程池中获取课程的名称，无效的课程码将被忽略
        /// </summary>
        /// <param name="strCourseCode">指定的课程码</param>
        /// <returns>
        /// 返回课程名称，
        /// 当指定的课程码无效时返回空，
        /// 否则返回对应课程码的课程名称
        /// </returns>
        public string GetClassroomCourseName(string strCourseCode)
        {
            // Only a code that is empty after trimming is rejected here; an unknown code is left
            // to the pool's lookup.
            strCourseCode = TCoStringAffair.TrimString(strCourseCode);
            if (strCourseCode.Length == 0)
            {
                this.ExceptionInfo = new System.ArgumentException();
                return null;
            }

            return m_Pool.GetClassroomCourseName(strCourseCode);
        }

        /// <summary>
        /// 从课程池中获取课程的简称，无效的课程码将被忽略
        /// </summary>
        /// <param name="strCourseCode">指定的课程码</param>
        /// <returns>
        /// 返回课程简称，
        /// 当指定的课程码无效时返回空，
        /// 否则返回对应课程码的课程简称
        /// </returns>
        public string GetClassroomCourseShortName(string strCourseCode)
        {
            // Same trimming and rejection as GetClassroomCourseName, with the short name coming
            // from the pool.
            strCourseCode = TCoStringAffair.TrimString(strCourseCode);
            if (strCourseCode.Length == 0)
            {
                this.ExceptionInfo = new System.ArgumentException();
                return null;
            }

            return m_Pool.GetClassroomCourseShortName(strCourseCode);
        }



        /// <summary>
        /// 获取指定课程的信息
        /// </summary>
        /// <param name="strCourseCode">课程编码</param>
        /// <returns>
        /// 课程信息
        /// </returns>
        public TWbClassroomCourseItem GetClassroomCourseItem(string strCourseCode)
        {
            // An empty code after trimming returns null with an ArgumentException; otherwise the
            // item comes straight from the pool.
            strCourseCode = TCoStringAffair.TrimString(strCourseCode);
            if (strCourseCode.Length == 0)
            {
                this.ExceptionInfo = new System.ArgumentException();
                return null;
            }

            return m_Pool.GetClassroomCourse(strCourseCode);
        }

        /// <summary>
        /// 从课程池中获取课程项目
        /// </summary>
        /// <param name="bHaveFail">是否包含失效课程</param>
        /// <returns>
        /// 返回课程项目列表（课程池中全部课程）
        /// </returns>
        public TWbClassroomCourseItem[] GetClassroomCourseItems(bool bHaveFail)
        {
            // Only the failure filter is applied. With bHaveFail true, every pool item is returned
            // in pool order.
            TWbClassroomCourseItem[] Courses = m_Pool.GetClassroomCourses();
            List<TWbClassroomCourseItem> CourseItems = new List<TWbClassroomCourseItem>();
            for(int i=0;i<Courses.Length;i++)
            {
                if (!bHaveFail && Courses[i].IsFail == CoBooleanType.True)
                {
                    continue;
                }
                CourseItems.Add(Courses[i]);
            }
            return CourseItems.ToArray();
        }

        /// <summary>
        /// 从课程池中获取课程项目
        /// </summary>
        /// <param name="strGradeId">年级id</param>
        /// <param name="Semester">学期</param>
        /// <param name="bHaveFail">是否包含失效课程</param>
        /// <returns>
        /// 返回课程项目列表（课程池中满足筛选条件的课程）
        /// </returns>
        public TWbClassroomCourseItem[] GetClassroomCourseItems(string strGradeId, CoEnumerateInteger Semester, bool bHaveFail)
        {
            // Uses the same grade, semester and failure filters as GetClassroomCourseNames but
            // collects the items into a list, so a repeated code in the pool is kept instead of
            // throwing.
            strGradeId = TCoStringAffair.TrimString(strGradeId);
            List<TWbClassroomCourseItem> ClassroomCourseItems = new List<TWbClassroomCourseItem>();
            TWbClassroomCourseItem[] Courses = m_Pool.GetClassroomCourses();
            for (int i = 0; i < Courses.Length; i++)
            {
                TWbClassroomCourseItem CourseItem = Courses[i];
                if (strGradeId.Length > 0 && strGradeId != CourseItem.GradeId)
                {
                    continue;
                }
                if ((Semester != CoEnumerateInteger.Unknown) && (Semester != CourseItem.Semester))
                {
                    continue;
                }
                if (!bHaveFail && CourseItem.IsFail == CoBooleanType.True)
                {
                    continue;
                }
                ClassroomCourseItems.Add(CourseItem);
            }
            return ClassroomCourseItems.ToArray();
        }

        /// <summary>
        /// 从课程池中获取课程项目
        /// </summary>
        /// <param name="CourseCodes">指定的课程码</param>
        /// <returns>
        /// 返回课程项目列表，
        /// 当指定的班级课程集合为空或全部无效时返回空列表，
        /// 当指定的班级课程集合中的部分为有效课程时返回有效课程项目列表，
        /// 当指定的班级课程集合中的全部为有效课程时返回全部有效课程项目列表
        /// </returns>
        public TWbClassroomCourseItem[] GetClassroomCourseItems(string[] CourseCodes)
        {
            if (CourseCodes == null)
            {
                this.ExceptionInfo = new System.ArgumentException();
                return null;
            }

            // PickStrings only decides the early empty return. The pool is still queried with the
            // caller's original CourseCodes array.
            StringCollection keys = TCoStringSetAffair.PickStrings(CourseCodes, true, true, true, true);
            if (keys.Count == 0) return new TWbClassroomCourseItem[0];

            return m_Pool.GetClassroomCourses(CourseCodes);
        }
        

        /// <summary>
        /// 批量作废班级课程
        /// </summary>
        /// <param name="keys">班级课程Code集合</param>
        public bool BatchFailure(string[] keys)
        {
            // A null or empty array is refused with ArgumentException and false.
            if (keys == null || keys.Length == 0 )
            {
                this.ExceptionInfo = new System.ArgumentException();
                return false;
            }
            // If RegulateCodes leaves nothing, false is returned before any connection is opened.
            string[] CourseCodes = this.RegulateCodes(keys);
            if (CourseCodes.Length == 0) return false;

            TCoOleDbConnection ACoOleDbConnection = m_Parameter.DatabasePool.CreateConnection();
            if (ACoOleDbConnection == null) return false;

            TCoOleDbTransaction ACoOleDbTransaction = ACoOleDbConnection.BeginTransaction();

            IBmCourseClassroomCourse AClassroomCourse = m_Parameter.ClassroomCourseFactory.CreateIBmCourseClassroomCourse(
                ACoOleDbConnection, ACoOleDbTransaction);

            // Each code gets its own record with only IsFail set to True and EditTime set to the
            // current local time, and the field set limits the update to those two columns. The
            // first failing update rolls back the whole batch.
            for (int i = 0; i < CourseCodes.Length; i++)
            {
                TBrCourseClassroomCourse info = new TBrCourseClassroomCourse();
                info.ClassroomCode = CourseCodes[i];
                info.IsFail = CoBooleanType.True;
                info.EditTime = DateTime.Now;

                TBrCourseClassroomCourseFields fields = new TBrCourseClassroomCourseFields();
                fields.Add(BrCourseClassroomCourseField.IsFail);
                fields.Add(BrCourseClassroomCourseField.EditTime);

                if (!AClassroomCourse.UpdateCourseClassroomCourse(info, fields))
                {
                    ACoOleDbTransaction.Rollback();
                    ACoOleDbConnection.Close();
                    return false;
                }
            }

            // Instead of editing entries code by code, the pool is rebuilt through the
            // transaction-bound business object before commit. Its result is not checked.
            m_Pool.Reset(AClassroomCourse);

            // Commit follows the reload, and the method reports true whatever the reload returned.
            ACoOleDbTransaction.Commit();
            ACoOleDbConnection.Close();
            return true;
        }


        /// <summary>
        /// 获取指定课程编码的教材信息
        /// </summary>
        /// <param name="strYuanShiCourseCode">原课程编码</param>
        /// <param name="WbTeacherMaterial">教材缓存</param>
        /// <returns>返回(教材编码，教材名称)列表</returns>
        public Dictionary<string, string> GetTeacherMaterialItems(string strYuanShiCourseCode, TWbTeacherMaterial WbTeacherMaterial)
        {
            // The code is trimmed again inside GetTMItems, so trimming here does not change the
            // outcome.
            strYuanShiCourseCode = TCoStringAffair.TrimString(strYuanShiCourseCode);

            Dictionary<string, string> TeacherMaterialDictionary = new Dictionary<string, string>();


            TWbTeacherMaterialItem[] item = null;
            try
            {
                // Any exception from GetTMItems, such as a missing material cache, reaches the
                // caller instead of turning into a return value.
                item = this.GetTMItems(strYuanShiCourseCode, WbTeacherMaterial);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            // Items are keyed by TeachingMaterialCode, and on a repeated code the first name wins.
            // Example: (M1,"Math"), (M1,"Maths"), (M2,"Art") give {M1:"Math", M2:"Art"}.
            for (int i = 0; i < item.Length; i++)
            {
                string key = item[i].TeachingMaterialCode;
                string value = item[i].TeachingMaterialName;
                if (!TeacherMaterialDictionary.ContainsKey(key))
                {
                    TeacherMaterialDictionary.Add(key, value);
                }
            }
            return TeacherMaterialDictionary;
        }

        /// <summary>
        /// 获取指定课程编码的教材信息
        /// </summary>
        /// <param name="strYuanShiCourseCode">原课程编码</param>
        /// <param name="WbTeacherMaterial">教材缓存</param>
        /// <returns>课程信息</returns>
        public TWbTeacherMaterialItem[] GetTMItems(string strYuanShiCourseCode, TWbTeacherMaterial WbTeacherMaterial)
        {
            // The check below only tests for null after trimming, so an empty code passes and
            // simply matches pool items whose YuanShiCourseCode is empty.
            strYuanShiCourseCode = TCoStringAffair.TrimString(strYuanShiCourseCode);

            //判断原课程编码
            if (strYuanShiCourseCode == null)
            {
                Exception ex = new Exception("原课程编码strYuanShiCourseCode==null|| strYuanShiCourseCode.length==0");
                throw ex;
            }
            //判断教材
            if (WbTeacherMaterial == null)
            {
                // A missing material cache is an exception here, not a false or null return.
                Exception ex = new Exception("教材封装WbTeacherMaterial==null");
                throw ex;
            }

            // The codes come from the pool. If no course matches, an empty array is still passed
            // to the cache.
            string[] teacherMaterialCodes = GetTeacherMaterialCodesByYuanShiCourseCode(strYuanShiCourseCode);
           
            TWbTeacherMaterialItem[] TeacherMaterialItems = WbTeacherMaterial.GetTeacherMaterialItems(teacherMaterialCodes);
            // A null answer from the cache is turned into an exception, so callers get either an
            // array or an exception.
            if (TeacherMaterialItems == null)
            {
                Exception ex = new Exception("获取教材缓存==null");
                throw ex;
            }
            
            return TeacherMaterialItems;
        }

        /// <summary>
        /// 清除课程管理器，成功执行则返回真，否则返回假
        /// </summary>
        /// <returns>成功执行则返回真，否则返回假</returns>
        public bool Reset()
        {
            // The connection opened here is closed once the pool has been reloaded.
            TCoOleDbConnection ACoOleDbConnection = m_Parameter.DatabasePool.CreateConnection();
            // Without a connection the pool is left as it is and false is returned. Otherwise the
            // result is whatever the pool's reload returns, using a business object with no
            // transaction.
            if (ACoOleDbConnection == null) return false;

            IBmCourseClassroomCourse ACourseClassroomCourse = m_Parameter.ClassroomCourseFactory.CreateIBmCourseClassroomCourse(
                ACoOleDbConnection, null);
            bool bResult = m_Pool.Reset(ACourseClassroomCourse);
            ACoOleDbConnection.Close();
            return bResult;
        }
    }
}
