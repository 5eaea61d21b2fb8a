/*
 * Forwards create, update, read and delete operations for two kinds of teacher archive records,
 * training and honors, to a remote service through TBoHttpService.CallMethod, using the URL and
 * class name held by the TWbWebService base. Each method serializes its arguments to JSON strings
 * and passes them under a fixed remote method name. The reply is then either cast to bool or
 * parsed into a TBoQueryResult whose DatumList is returned. Argument errors and exceptions caught
 * around the remote call are stored in ExceptionInfo, and the method returns false or null instead
 * of throwing. Single-key overloads wrap the key in an array and delegate to the multi-key
 * overloads, which clean keys with RegulateCodes first.
 */
using System;
using System.Collections.Generic;

using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoDatabase;

using Galnolor.CoBusiness;
using Galnolor.CoBusiness.HttpService;

using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.TeacherArchives;


namespace Galnolor.IndustryWrapper.Teacher
{
    ///<summary>教师业务基础服务的包装类。</summary>
    public class TWbTeacherFoundation : TWbWebService
    {
        #region 构造函数

        // 默认构造函数。
        public TWbTeacherFoundation(string webserviceurl, string webserviceclass,
                                    int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        #endregion

        #region 编码整理辅助方法。

        /// <summary>
        /// Prepares a key list before it is sent. Each entry goes through TrimString and entries
        /// that come out empty are dropped; order is kept and duplicates are not removed. For
        /// example, three entries trimming to "A", "" and "B" yield { "A", "B" }. The public
        /// callers check source for null before calling this.
        /// </summary>
        protected string[] RegulateCodes(string[] source)
        {
            List<string> destin = new List<string>();

            for (int i = 0; i < source.Length; ++i)
            {
                string code = TCoStringAffair.TrimString(source[i]);
                if (code.Length == 0) continue;

                destin.Add(code);
            }

            return destin.ToArray();
        }

        #endregion

        #region 教师进修情况访问方法。

        /// <summary>创建教师进修情况记录。</summary>
        public bool CreateTrain(TBrTeacherArchivesTrain info)
        {
            // A null record is reported as ArgumentNullException in ExceptionInfo and returns
            // false without contacting the service.
            if (info == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return false;
            }

            bool result = false;
            // Serialization runs before the try block, so an exception from ExportJsonString
            // reaches the caller instead of landing in ExceptionInfo.
            string serializestring = info.ExportJsonString();
            try
            {
                // The reply is cast to bool inside the try, so a null or non-boolean reply raises
                // an exception that is caught and leaves result false.
                result = (bool)TBoHttpService.CallMethod(
                    this.WebServiceUrl,
                    this.WebServiceClass,
                    "CreateTeacherArchivesTrain",
                    serializestring
                );
            }
            catch (Exception exception)
            {
                // The failure is kept in ExceptionInfo while the method still returns false, so
                // callers read that property to learn the cause.
                this.ExceptionInfo = exception;
            }

            return result;
        }

        /// <summary>修改教师进修情况记录。</summary>
        public bool UpdateTrain(
            TBrTeacherArchivesTrain info,
            TBrTeacherArchivesTrainFields fields
            )
        {
            if (info == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return false;
            }

            bool result = false;
            string serializestring1 = info.ExportJsonString();
            // A null field selection is sent as an empty string rather than omitted, keeping the
            // remote call's two-argument shape.
            string serializestring2 =
                (fields == null) ? "" : fields.ExportJsonString();

            try
            {
                result = (bool)TBoHttpService.CallMethod(
                    this.WebServiceUrl,
                    this.WebServiceClass,
                    "UpdateTeacherArchivesTrain",
                    serializestring1,
                    serializestring2
                );
            }
            catch (Exception exception)
            {
                this.ExceptionInfo = exception;
            }

            return result;
        }

        /// <summary>获取指定的教师进修情况记录。</summary>
        public TBrTeacherArchivesTrain ReadTrain(string strKey,
                                                 TBrTeacherArchivesTrainFields fields)
        {
            // The key is trimmed before the length check, so a key that trims to empty is rejected
            // with ArgumentException.
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            string[] keys = new string[] { strKey };
            // Delegates to the multi-key overload; a null result here covers a failed call and a
            // record that does not exist alike.
            TBrTeacherArchivesTrainSet set = this.ReadTrain(keys, fields);
            if (set == null || set.Count == 0) return null;

            // Only the first element is returned, even if the service sends back more than one.
            return set[0];
        }

        /// <summary>获取多个指定的教师进修情况记录。</summary>
        public TBrTeacherArchivesTrainSet ReadTrain(
            string[] keys, TBrTeacherArchivesTrainFields fields)
        {
            if (keys == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return null;
            }

            string[] nkeys = this.RegulateCodes(keys);
            // If every key is empty after cleaning, an empty set is returned without calling the
            // service, unlike the null returned for a null array.
            if (nkeys.Length == 0)
                return new TBrTeacherArchivesTrainSet();

            // The cleaned keys travel to the service as a single JSON array string.
            string serializestring1 = TCoJsonHelper.JsonStringArrayToString(nkeys, true);
            string serializestring2 =
                (fields == null) ? "" : fields.ExportJsonString();

            try
            {
                string value = (string)TBoHttpService.CallMethod(
                    this.WebServiceUrl,
                    this.WebServiceClass,
                    "ReadTeacherArchivesTrainByCode",
                    serializestring1,
                    serializestring2
                );
                // A null reply falls through to return null without setting ExceptionInfo.
                if (value != null)
                {
                    TBoQueryResult<TBrTeacherArchivesTrain, TBrTeacherArchivesTrainSet>
                        queryresult =
                        new TBoQueryResult<TBrTeacherArchivesTrain, TBrTeacherArchivesTrainSet>();
                    queryresult.ImportJsonString(value);

                    // Only the record list is returned; unlike the query overload, any total the
                    // result carries is discarded.
                    return queryresult.DatumList;
                }
            }
            catch (Exception exception)
            {
                this.ExceptionInfo = exception;
            }

            return null;
        }

        /// <summary>根据指定条件查询教师进修情况记录。</summary>
        public TBrTeacherArchivesTrainSet ReadTrain(
            TBrTeacherArchivesTrain info,
            TBrTeacherArchivesTrainFields fields,
            TBrTeacherArchivesTrainOrders orders,
            TCoPageObject page)
        {
            // 序列化查询条件组。
            string serializestring1 = (info == null) ? "" : info.ExportJsonString();
            // Every criterion is optional: each null argument becomes an empty string, so passing
            // all nulls still makes a remote call.
            string serializestring2 = (fields == null) ? "" : fields.ExportJsonString();
            string serializestring3 = (orders == null) ? "" : orders.ExportJsonString();
            // The page object is serialized with its own Json method rather than ExportJsonString.
            string serializestring4 = (page == null) ? "" : page.Json();

            try
            {
                string value = (string)TBoHttpService.CallMethod(
                    this.WebServiceUrl,
                    this.WebServiceClass,
                    "ReadTeacherArchivesTrain",
                    serializestring1,
                    serializestring2,
                    serializestring3,
                    serializestring4
                );
                if (value != null)
                {
                    TBoQueryResult<TBrTeacherArchivesTrain, TBrTeacherArchivesTrainSet>
                        queryresult =
                        new TBoQueryResult<TBrTeacherArchivesTrain, TBrTeacherArchivesTrainSet>();
                    queryresult.ImportJsonString(value);

                    // page is both input and output. On a parsed reply, its RecordTotal is
                    // overwritten with the total reported by the service so callers can compute
                    // page counts; on failure it is left unchanged.
                    if (page != null) page.RecordTotal = queryresult.RecordTotal;
                    return queryresult.DatumList;
                }
            }
            catch (Exception exception)
            {
                this.ExceptionInfo = exception;
            }

            return null;
        }

        /// <summary>删除指定的教师进修情况记录。</summary>
        public bool DeleteTrain(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            // Unlike the array overload, a blank key is an error here and returns false.
            if (strKey.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return false;
            }

            string[] keys = new string[] { strKey };
            return this.DeleteTrain(keys);
        }

        /// <summary>删除多个指定的教师进修情况记录。</summary>
        public bool DeleteTrain(string[] keys)
        {
            if (keys == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return false;
            }

            string[] nkeys = this.RegulateCodes(keys);
            // No usable keys means nothing to delete, so this reports success without contacting
            // the service.
            if (nkeys.Length == 0) return true;

            string serializestring = TCoJsonHelper.JsonStringArrayToString(nkeys, true);
            bool result = false;

            try
            {
                // Returns the service's boolean; a thrown exception or a null reply leaves result
                // false and the cause in ExceptionInfo.
                result = (bool)TBoHttpService.CallMethod(
                    this.WebServiceUrl,
                    this.WebServiceClass,
                    "DeleteTeacherArchivesTrain",
                    serializestring
                );
            }
            catch (Exception exception)
            {
                this.ExceptionInfo = exception;
            }

            return result;
        }

        #endregion

        #region 教师荣誉访问方法。

        /// <summary>创建教师荣誉记录。</summary>
        public bool CreateHonor(TBrTeacherArchivesHonor info)
        {
            // The honor methods repeat the training pattern with remote method names ending in
            // Honor, so a change to one section's handling usually belongs in both.
            if (info == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return false;
            }

            bool result = false;
            // As in CreateTrain, serialization sits outside the try, so its exceptions are not
            // captured in ExceptionInfo.
            string serializestring = info.ExportJsonString();
            try
            {
                result = (bool)TBoHttpService.CallMethod(
                    this.WebServiceUrl,
                    this.WebServiceClass,
                    "CreateTeacherArchivesHonor",
                    serializestring
                );
            }
            catch (Exception exception)
            {
                this.ExceptionInfo = exception;
            }

            return result;
        }

        /// <summary>修改教师荣誉记录。</summary>
        public bool UpdateHonor(
            TBrTeacherArchivesHonor info,
            TBrTeacherArchivesHonorFields fields
            )
        {
            if (info == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return false;
            }

            bool result = false;
            string serializestring1 = info.ExportJsonString();
            // As in UpdateTrain, a null field selection travels as an empty string.
            string serializestring2 =
                (fields == null) ? "" : fields.ExportJsonString();

            try
            {
                result = (bool)TBoHttpService.CallMethod(
                    this.WebServiceUrl,
                    this.WebServiceClass,
                    "UpdateTeacherArchivesHonor",
                    serializestring1,
                    serializestring2
                );
            }
            catch (Exception exception)
            {
                this.ExceptionInfo = exception;
            }

            return result;
        }

        /// <summary>获取指定的教师荣誉记录。</summary>
        public TBrTeacherArchivesHonor ReadHonor(string strKey,
                                                 TBrTeacherArchivesHonorFields fields)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            if (strKey.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return null;
            }

            string[] keys = new string[] { strKey };
            TBrTeacherArchivesHonorSet set = this.ReadHonor(keys, fields);
            // Null here means either no matching honor record or a failed call; ExceptionInfo
            // receives a new exception only in the second case.
            if (set == null || set.Count == 0) return null;

            return set[0];
        }

        /// <summary>获取多个指定的教师荣誉记录。</summary>
        public TBrTeacherArchivesHonorSet ReadHonor(
            string[] keys, TBrTeacherArchivesHonorFields fields)
        {
            if (keys == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return null;
            }

            string[] nkeys = this.RegulateCodes(keys);
            // A key list that is empty after cleaning yields an empty set and no remote call.
            if (nkeys.Length == 0)
                return new TBrTeacherArchivesHonorSet();

            string serializestring1 = TCoJsonHelper.JsonStringArrayToString(nkeys, true);
            string serializestring2 =
                (fields == null) ? "" : fields.ExportJsonString();

            try
            {
                string value = (string)TBoHttpService.CallMethod(
                    this.WebServiceUrl,
                    this.WebServiceClass,
                    "ReadTeacherArchivesHonorByCode",
                    serializestring1,
                    serializestring2
                );
                // A null reply returns null without recording an exception.
                if (value != null)
                {
                    TBoQueryResult<TBrTeacherArchivesHonor, TBrTeacherArchivesHonorSet>
                        queryresult =
                        new TBoQueryResult<TBrTeacherArchivesHonor, TBrTeacherArchivesHonorSet>();
                    queryresult.ImportJsonString(value);

                    return queryresult.DatumList;
                }
            }
            catch (Exception exception)
            {
                this.ExceptionInfo = exception;
            }

            return null;
        }

        /// <summary>根据指定条件查询教师荣誉记录。</summary>
        public TBrTeacherArchivesHonorSet ReadHonor(
            TBrTeacherArchivesHonor info,
            TBrTeacherArchivesHonorFields fields,
            TBrTeacherArchivesHonorOrders orders,
            TCoPageObject page)
        {
            // 序列化查询条件组。
            string serializestring1 = (info == null) ? "" : info.ExportJsonString();
            string serializestring2 = (fields == null) ? "" : fields.ExportJsonString();
            string serializestring3 = (orders == null) ? "" : orders.ExportJsonString();
            // Null paging sends an empty string, and no record total can then be reported back.
            string serializestring4 = (page == null) ? "" : page.Json();

            try
            {
                string value = (string)TBoHttpService.CallMethod(
                    this.WebServiceUrl,
                    this.WebServiceClass,
                    "ReadTeacherArchivesHonor",
                    serializestring1,
                    serializestring2,
                    serializestring3,
                    serializestring4
                );
                if (value != null)
                {
                    TBoQueryResult<TBrTeacherArchivesHonor, TBrTeacherArchivesHonorSet>
                        queryresult =
                        new TBoQueryResult<TBrTeacherArchivesHonor, TBrTeacherArchivesHonorSet>();
                    queryresult.ImportJsonString(value);

                    // Writes the service's total back into the caller's page object before
                    // returning the records.
                    if (page != null) page.RecordTotal = queryresult.RecordTotal;
                    return queryresult.DatumList;
                }
            }
            catch (Exception exception)
            {
                this.ExceptionInfo = exception;
            }

            return null;
        }

        /// <summary>删除指定的教师荣誉记录。</summary>
        public bool DeleteHonor(string strKey)
        {
            strKey = TCoStringAffair.TrimString(strKey);
            // A blank key is rejected here, while the array overload treats an all-blank list as
            // success.
            if (strKey.Length == 0)
            {
                this.ExceptionInfo = new ArgumentException();
                return false;
            }

            string[] keys = new string[] { strKey };
            return this.DeleteHonor(keys);
        }

        /// <summary>删除多个指定的教师荣誉记录。</summary>
        public bool DeleteHonor(string[] keys)
        {
            if (keys == null)
            {
                this.ExceptionInfo = new ArgumentNullException();
                return false;
            }

            string[] nkeys = this.RegulateCodes(keys);
            // Empty after cleaning means true, with no remote call.
            if (nkeys.Length == 0) return true;

            string serializestring = TCoJsonHelper.JsonStringArrayToString(nkeys, true);
            bool result = false;

            try
            {
                result = (bool)TBoHttpService.CallMethod(
                    this.WebServiceUrl,
                    this.WebServiceClass,
                    "DeleteTeacherArchivesHonor",
                    serializestring
                );
            }
            catch (Exception exception)
            {
                this.ExceptionInfo = exception;
            }

            // False means either the service answered false or the call failed; ExceptionInfo
            // receives a new exception only in the second case.
            return result;
        }

        #endregion
    }
}
