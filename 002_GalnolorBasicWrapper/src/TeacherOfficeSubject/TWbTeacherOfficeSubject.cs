/*
 * Talks to a remote web service for teacher–subject records through the generic TWbWsdatumHandler
 * base, giving it the service's operation names and hooks for its local pool. Three batch calls,
 * Save, SaveOneTeacherSubject and Delete, check their arguments, drop repeated codes, JSON-encode
 * the lists and invoke a named method through TBoHttpService.CallMethod, reading the result as a
 * Boolean. On failure each of them returns false and leaves the cause in ExceptionInfo instead of
 * throwing. The pool hooks keep no local data: the refresh check returns false and the update and
 * remove hooks do nothing.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.TeacherOfficeSubject;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness.HttpService;

namespace Galnolor.BasicWrapper.TeacherOfficeSubject
{
    /// <summary>
    /// 教师学科
    /// </summary>
    public class TWbTeacherOfficeSubject : TWbWsdatumHandler<string, BrTeacherOfficeSubjectField, TBrTeacherOfficeSubjectOrder, TBrTeacherOfficeSubjectFields, TBrTeacherOfficeSubjectOrders, TBrTeacherOfficeSubject, TBrTeacherOfficeSubjectSet>
    {
        #region 构造函数

        public TWbTeacherOfficeSubject(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        #endregion

        #region 公共方法

        public bool Save(string strSchoolCode, string[] teachers, string[] subjects)
        {
            strSchoolCode = TCoStringAffair.TrimString(strSchoolCode);
            // A blank school code or a null teacher array stops the call before any request and
            // stores an ArgumentException. A null subjects array is allowed and is sent as an
            // empty list.
            if (strSchoolCode.Length == 0 || teachers == null)
            {
                this.ExceptionInfo = new ArgumentException();
                return false;
            }
            bool bResult = false;
            System.Collections.ArrayList teacherslist = new System.Collections.ArrayList();
            System.Collections.ArrayList subjectslist = new System.Collections.ArrayList();
            // ArrayList.Contains keeps first occurrences in their original order, so teachers
            // {"T1", "T2", "T1"} are sent as the two items T1, T2. Each check scans the list, so
            // the cost grows with the square of the array length.
            for (int i = 0; i < teachers.Length; i++)
            {
                if (!teacherslist.Contains(teachers[i]))
                    teacherslist.Add(teachers[i]);
            }
            if (subjects != null)
            {
                for (int i = 0; i < subjects.Length; i++)
                {
                    if (!subjectslist.Contains(subjects[i]))
                        subjectslist.Add(subjects[i]);
                }
            }
            try
            {
                // The Boolean cast sits inside the try. A reply that is not a bool is therefore
                // caught like a transport error and stored in ExceptionInfo, and the method
                // returns false.
                bResult = (Boolean)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "SaveTeacherOfficeSubject", new object[] { strSchoolCode, JSON.JsonEncode(teacherslist) , JSON.JsonEncode(subjectslist) });
            }
            catch (Exception ex)
            {
                this.ExceptionInfo = ex;
            }
            return bResult;
        }

        public bool SaveOneTeacherSubject(string strSchoolCode, string strTeacherCode, string[] subjects)
        {
            strSchoolCode = TCoStringAffair.TrimString(strSchoolCode);
            // Only the school code is trimmed; the teacher code is just checked for null, so an
            // empty string is still sent.
            if (strSchoolCode.Length == 0 || strTeacherCode == null)
            {
                this.ExceptionInfo = new ArgumentException();
                return false;
            }
            bool bResult = false;
            System.Collections.ArrayList subjectslist = new System.Collections.ArrayList();
            if (subjects != null)
            {
                for (int i = 0; i < subjects.Length; i++)
                {
                    if (!subjectslist.Contains(subjects[i]))
                        subjectslist.Add(subjects[i]);
                }
            }
            try
            {
                bResult = (Boolean)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "SaveOneTeacherOfficeSubject", new object[] { strSchoolCode, strTeacherCode, JSON.JsonEncode(subjectslist) });
            }
            catch (Exception ex)
            {
                this.ExceptionInfo = ex;
            }
            return bResult;
        }

        public bool Delete(string strSchoolCode, string[] teachers)
        {
            strSchoolCode = TCoStringAffair.TrimString(strSchoolCode);
            if (strSchoolCode.Length == 0 || teachers == null)
            {
                this.ExceptionInfo = new ArgumentException();
                return false;
            }
            bool bResult = false;
            System.Collections.ArrayList teacherslist = new System.Collections.ArrayList();
            for (int i = 0; i < teachers.Length; i++)
            {
                if (!teacherslist.Contains(teachers[i]))
                    teacherslist.Add(teachers[i]);
            }
            try
            {
                // Deletes by teacher list only; this call takes no subject argument.
                bResult = (Boolean)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "BatchDeleteTeacherOfficeSubject", new object[] { strSchoolCode, JSON.JsonEncode(teacherslist) });
            }
            catch (Exception ex)
            {
                this.ExceptionInfo = ex;
            }
            return bResult;
        }

        #endregion


        #region 私有方法

        protected override string GetWsmethodName(WbWsmethodType method)
        {
            // Maps each handled operation type to its remote method name; any other WbWsmethodType
            // value yields an empty string.
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateTeacherOfficeSubject";
                case WbWsmethodType.Update:
                    return "UpdateTeacherOfficeSubject";
                case WbWsmethodType.Read:
                    return "ReadTeacherOfficeSubject";
                case WbWsmethodType.ReadByCode:
                    return "ReadTeacherOfficeSubjectByCode";
                case WbWsmethodType.Delete:
                    return "DeleteTeacherOfficeSubject";
                default:
                    return "";
            }
        }

        protected override TBrTeacherOfficeSubject BuildInstance(string strKey)
        {
            TBrTeacherOfficeSubject objInfo = new TBrTeacherOfficeSubject();
            // Only the record key is set; all other fields keep the defaults of a new
            // TBrTeacherOfficeSubject.
            objInfo.RecordCode = strKey;//记录主键
            return objInfo;
        }

        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            // Always false, whatever the time or interfix.
            return false;
        }

        protected override TBrTeacherOfficeSubject PrepareRefresh(DateTime dtRefreshTime, object interfix, out TBrTeacherOfficeSubjectFields fields)
        {
            // Returns an empty fields set and an empty instance; neither is filled from
            // dtRefreshTime or interfix.
            fields = new TBrTeacherOfficeSubjectFields();

            TBrTeacherOfficeSubject oInfo = new TBrTeacherOfficeSubject();
            return oInfo;
        }

        protected override void UpdatePoolContent(TBrTeacherOfficeSubjectSet infos, TBrTeacherOfficeSubjectFields fields, object interfix)
        {
        }

        protected override void RemovePoolContent(string[] keys)
        {
        }

        protected override string[] RegulateKeys(string[] source)
        {
            // Key normalization is passed unchanged to the base RegulateCodes.
            return base.RegulateCodes(source);
        }
        #endregion
    }
}
