/*
 * Adapts the generic web-service data handler to school course-teacher records keyed by
 * CourseTeacherID, and adds two Save overloads that call the remote SaveSchoolCourseTeacher method
 * directly through TBoHttpService. InspectRefresh returns false, PrepareRefresh returns null with
 * null fields, and the pool update and remove hooks do nothing. Both Save overloads trim and check
 * their input, serialise to JSON with ExportJsonString, and cast the remote result to bool. Any
 * exception, including a failed cast, is kept in ExceptionInfo and the method returns false.
 */
using System;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.SchoolCourseTeacher;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness.HttpService;

namespace Galnolor.IndustryWrapper.SchoolCourseTeacher
{

    /// <summary>
    /// 学校科目任课教师的WbWsdatumHandler数据封装
    /// </summary>
    public class TWbSchoolCourseTeacher : TWbWsdatumHandler<string, BrSchoolCourseTeacherField, TBrSchoolCourseTeacherOrder, 
                                          TBrSchoolCourseTeacherFields, TBrSchoolCourseTeacherOrders, TBrSchoolCourseTeacher, TBrSchoolCourseTeacherSet>
    {
        /// <summary>
        /// 初始化学校科目任课教师的数据封装实例
        /// </summary>
        /// <param name="webserviceurl">学校科目任课教师webservice链接地址</param>
        /// <param name="webserviceclass">学校科目任课教师webservice类名称</param>
        /// <param name="validity">数据池的有效期（单位：分钟）</param>
        public TWbSchoolCourseTeacher(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {

        }
        /// <summary>
        /// 获取学校科目任课教师的API方法名称
        /// </summary>
        /// <param name="method">WbWsdatumHandler调用API的方法类型</param>
        /// <returns>学校科目任课教师的API方法名称</returns>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            // Each of the five operations maps to a fixed remote name, and any other method type
            // gives an empty string.
            switch (method)
            {
                case WbWsmethodType.Create: return "CreateSchoolCourseTeacher";
                case WbWsmethodType.Update: return "UpdateSchoolCourseTeacher";
                case WbWsmethodType.Read: return "ReadSchoolCourseTeacher";
                case WbWsmethodType.ReadByCode: return "ReadSchoolCourseTeacherByCode";
                case WbWsmethodType.Delete: return "DeleteSchoolCourseTeacher";
            }
            return "";
        }
        /// <summary>
        /// 获取新建学校科目任课教师实例
        /// </summary>
        /// <param name="strKey">用于创建该学校科目任课教师实例的唯一标识</param>
        /// <returns>学校科目任课教师包装信息或空（空表示创建学校科目任课教师实例不成功）</returns>
        protected override TBrSchoolCourseTeacher BuildInstance(string strKey)
        {
            // Only CourseTeacherID is set from strKey; all other fields keep their defaults.
            TBrSchoolCourseTeacher TSchoolCourseTeacher = new TBrSchoolCourseTeacher();
            TSchoolCourseTeacher.CourseTeacherID = strKey;
            return TSchoolCourseTeacher;
        }
        /// <summary>
        /// 检查WbWsdatumHandler数据池刷新是否合法
        /// </summary>
        /// <param name="dtRefreshTime">刷新时间</param>
        /// <param name="interfix">副标志，可用于外部传入数据，确定刷新的合法性</param>
        /// <returns>数据池刷新是否合法，合法则返回真，否则返回假</returns>
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            // Returns false for every refresh time and interfix.
            return false;
        }
        /// <summary>
        /// 将要刷新的学校科目任课教师数据池
        /// </summary>
        /// <param name="dtRefreshTime">刷新时间</param>
        /// <param name="interfix">副标志，可用于外部传入数据，确定刷新的合法性</param>
        /// <param name="fields">返回刷新数据方法的字段集，为空表示刷新所有可能的字段</param>
        /// <returns>学校科目任课教师数据池</returns>
        protected override TBrSchoolCourseTeacher PrepareRefresh(DateTime dtRefreshTime, object interfix, 
                                                                                    out TBrSchoolCourseTeacherFields fields)
        {
            // Returns null as the refresh object, not an empty one, along with null fields.
            fields = null;
            return null;
        }
        /// <summary>
        /// 刷新操作完之后执行的事件
        /// </summary>
        /// <param name="infos">返回刷新数据方法新建的学校科目任课教师集合</param>
        /// <param name="fields">返回刷新数据方法的字段集，为空表示刷新所有可能的字段</param>
        /// <param name="interfix">副标志，可用于外部传入数据，确定刷新的合法性</param>
        protected override void UpdatePoolContent(TBrSchoolCourseTeacherSet infos, 
                                                            TBrSchoolCourseTeacherFields fields, object interfix)
        {

        }
        /// <summary>
        /// 删除数据池中的部分或全部数据时执行的操作方法
        /// </summary>
        /// <param name="keys">要删除的记录的标识集</param>
        protected override void RemovePoolContent(string[] keys)
        {
            
        }
        /// <summary>
        /// 将标识规范化的方法（标识是用于创建或检索数据的关键码）
        /// </summary>
        /// <param name="source">原始标识，重复的或无效的标识将被过滤或忽略</param>
        /// <returns>规范化的标识</returns>
        protected override string[] RegulateKeys(string[] source)
        {
            // Delegates key cleaning to the base RegulateCodes.
            return this.RegulateCodes(source);
        }
        /// <summary>
        /// 保存科目学校任课教师
        /// </summary>
        /// <param name="strSchoolCode">学校代码</param>
        /// <param name="infos">学校科目任课教师记录集</param>
        /// <returns>保存操作是否成功</returns>
        public bool Save(string strSchoolCode, TBrSchoolCourseTeacherSet infos)
        {
            // The school code is trimmed. An empty code or a null set is refused with
            // ArgumentNullException before any remote call.
            strSchoolCode = TCoStringAffair.TrimString(strSchoolCode);
            if (strSchoolCode.Length == 0 || infos == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return false;
            }
            bool flag = false;
            try
            {
                // Sends two arguments: the school code and the whole set as a single JSON string.
                // The cast to bool sits inside the try, so a non-bool reply or a transport
                // exception leaves flag false and is kept in ExceptionInfo.
                flag = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass,
                    "SaveSchoolCourseTeacher", new object[] { strSchoolCode, infos.ExportJsonString() });

            }
            catch (Exception ex)
            {
                this.ExceptionInfo = ex;
            }
            return flag;            
        }

        /// <summary>
        /// 保存科目学校任课教师
        /// </summary>
        /// <param name="strSchoolCode">学校代码</param>
        /// <param name="strSchoolYearId">学年标识</param>
        /// <param name="strSchoolTermId">学期代码</param>
        /// <param name="strGradeId">年级标识</param>
        /// <param name="strClassId">班级标识</param>
        /// <param name="strTeacherCode">教师代码</param>
        /// <param name="strCourseCode">科目代码</param>
        /// <returns>保存操作是否成功</returns>
        public bool Save(string strSchoolCode, string strSchoolYearId, string strSchoolTermId, string strGradeId, string strClassId,
                                                string strTeacherCode, string strCourseCode)
        {
            // All seven values are trimmed and each must be non-empty. A single empty value
            // rejects the call with ArgumentNullException before any remote call.
            strSchoolCode = TCoStringAffair.TrimString(strSchoolCode);
            strSchoolYearId = TCoStringAffair.TrimString(strSchoolYearId);
            strSchoolTermId = TCoStringAffair.TrimString(strSchoolTermId);
            strGradeId = TCoStringAffair.TrimString(strGradeId);
            strClassId = TCoStringAffair.TrimString(strClassId);
            strTeacherCode = TCoStringAffair.TrimString(strTeacherCode);
            strCourseCode = TCoStringAffair.TrimString(strCourseCode);

            if (strSchoolCode.Length == 0 || strSchoolYearId.Length == 0 || strSchoolTermId.Length == 0 ||
                strGradeId.Length == 0 || strClassId.Length == 0 || strTeacherCode.Length == 0 || 
                strCourseCode.Length == 0)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return false;
            }
            bool flag = false;
            // A single record is assembled from the arguments. EditMan, MakeMan and Remark are
            // empty strings and IsFail is Unknown.
            TBrSchoolCourseTeacher info = new TBrSchoolCourseTeacher();
            info.ClassID = strClassId;
            info.CourseCode = strCourseCode;
            info.EditMan = "";
            info.GradeID = strGradeId;
            info.IsFail = CoBooleanType.Unknown;
            info.MakeMan = "";
            info.Remark = "";
            info.SchoolCode = strSchoolCode;
            info.SchoolTermID = strSchoolTermId;
            info.SchoolYearID = strSchoolYearId;
            info.TeacherCode = strTeacherCode;
            try
            {
                // Sends a single argument, the record's JSON, to the same remote name that the set
                // overload calls with two arguments.
                flag = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass,
                    "SaveSchoolCourseTeacher", new object[] { info.ExportJsonString() });

            }
            catch (Exception ex)
            {
                // Any failure, including a non-bool reply, is kept here and the method returns
                // false.
                this.ExceptionInfo = ex;
            }
            return flag;
        }

    }
}
