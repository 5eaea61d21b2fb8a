/*
 * Wraps the remote service for establishment posts. It names the service methods for the base
 * handler's create, read, update and delete calls, builds entities keyed by post code, and adds
 * two calls that submit how a duty is shared across posts, one per term and one per school.
 * Neither submit touches a local pool, because the pool hooks here do nothing and InspectRefresh
 * returns false. Both submits run the same steps: trim and check the arguments, normalise the post
 * codes, total the proportions, check the counts and the total, build JSON lists, then call the
 * service. They store any failure in ExceptionInfo instead of throwing.
 */
using System;
using Galnolor.CoBusiness.HttpService;
using Galnolor.EpsInterface.EstablishmentPost;
using Galnolor.EpsInterface.ManagementScope;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.IndustryWrapper.Teacher;
using System.Collections;

namespace Galnolor.IndustryWrapper.SchoolEstablishment
{
    public class TWbEstablishmentPost : TWbWsdatumHandler<string,
        BrEstablishmentPostField,
        TBrEstablishmentPostOrder,
        TBrEstablishmentPostFields,
        TBrEstablishmentPostOrders,
        TBrEstablishmentPost,
        TBrEstablishmentPostSet>
    {
        static TWbEstablishmentPost()
        {

        }

        public TWbEstablishmentPost(
            string webserviceurl,
            string webserviceclass,
            int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        /// <summary>
        /// Operation values not listed give an empty method name.
        /// </summary>
        protected override string GetWsmethodName(
            WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "CreateEstablishmentPost";
                case WbWsmethodType.Update:
                    return "UpdateEstablishmentPost";
                case WbWsmethodType.Read:
                    return "ReadEstablishmentPost";
                case WbWsmethodType.ReadByCode:
                    return "ReadEstablishmentPostByCode";
                case WbWsmethodType.Delete:
                    return "DeleteEstablishmentPost";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Sets only PostCode, taken from the key.
        /// </summary>
        protected override TBrEstablishmentPost BuildInstance(string strKey)
        {
            TBrEstablishmentPost instance = new TBrEstablishmentPost();

            instance.PostCode = strKey;

            return instance;
        }

        protected override bool InspectRefresh
        (
             DateTime dtRefreshTime,
             object interfix
        )
        {
            return false;
        }

        /// <summary>
        /// Both the field list and the filter are new objects with nothing set on them.
        /// </summary>
        protected override TBrEstablishmentPost PrepareRefresh(
            DateTime dtRefreshTime,
            object interfix,
            out TBrEstablishmentPostFields fields
        )
        {
            fields = new TBrEstablishmentPostFields();

            TBrEstablishmentPost filler = new TBrEstablishmentPost();

            return filler;
        }

        protected override void UpdatePoolContent
        (
            TBrEstablishmentPostSet infos,
            TBrEstablishmentPostFields fields,
            object interfix
        )
        {
        }

        protected override void RemovePoolContent(string[] keys)
        {
        }

        /// <summary>
        /// Key normalisation is handed to the base RegulateCodes.
        /// </summary>
        protected override string[] RegulateKeys(string[] source)
        {
            return RegulateCodes(source);
        }

        /// <summary>
        /// 提交岗位占比
        /// </summary>
        /// <param name="term">学年学期</param>
        /// <param name="duty">单位职务</param>
        /// <param name="Posts">岗位</param>
        /// <param name="decProportions">占比</param>
        /// <param name="strStuffCode">登录账户</param>
        /// <returns></returns>
        public bool SaveProportion(WbTermEnum term, WbRankTypeInstitutions duty, string[] Posts, decimal[] decProportions, string strStuffCode)
        {
            // 接口合法性检查
            strStuffCode = TCoStringAffair.TrimString(strStuffCode);
            // A term or duty of Unknown, a null post array, or a staff code that is empty after
            // trimming stops the call, leaving an ArgumentException in ExceptionInfo and returning
            // false.
            if (term == WbTermEnum.Unknown || duty == WbRankTypeInstitutions.Unknown || Posts == null || strStuffCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            string[] PostCodes = RegulateKeys(Posts);
            // Each proportion is added to the total and also turned into a string for the service,
            // in the same order as the posts.
            string[] strProportions = new string[decProportions.Length];
            decimal decCount = 0;

            for (int i = 0; i < decProportions.Length; i++)
            {
                decCount += decProportions[i];
                strProportions[i] = decProportions[i].ToString();
            }
            // The normalised codes and the proportions must pair one to one, so no codes at all,
            // or two posts with three proportions, is refused.
            if (PostCodes.Length == 0 || PostCodes.Length != strProportions.Length)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            // The shares must total exactly 100: 60 and 40 pass, while 60 and 30 total 90 and are
            // refused.
            if (decCount != 100)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            ArrayList PostCode = new ArrayList();
            ArrayList strProportion = new ArrayList();
            // Each distinct code is kept once, in order of first appearance, while every
            // proportion string is appended.
            for (int i = 0; i < PostCodes.Length; i++)
            {
                if (!PostCode.Contains(PostCodes[i]))
                {
                    PostCode.Add(PostCodes[i]);
                }
                strProportion.Add(strProportions[i]);
            }
            // 返回结果
            bool bRet = false;
            // The term and duty go over as their integer values in text and the two lists as JSON,
            // and the reply is cast to bool. Any exception, including one from the cast, is kept
            // in ExceptionInfo, and false is returned.
            try
            {
                // 调用webservice 方法
                bRet = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "SaveProportionTermSchoolEstablishmentPost", new object[] { ((int)term).ToString(), ((int)duty).ToString(), JSON.JsonEncode(PostCode), JSON.JsonEncode(strProportion), strStuffCode });
            }
            catch (Exception e)
            {
                // 捕获异常
                ExceptionInfo = e;
            }
            // 返回结果
            return bRet;

        }
        /// <summary>
        /// 提交岗位占比
        /// </summary>
        /// <param name="strSchoolCode">学校编号</param>
        /// <param name="duty">单位职务</param>
        /// <param name="Posts">岗位</param>
        /// <param name="decProportions">占比</param>
        /// <param name="strStuffCode">登录账户</param>
        /// <returns></returns>
        public bool SaveProportion(string strSchoolCode, WbRankTypeInstitutions duty, string[] Posts, decimal[] decProportions, string strStuffCode)
        {
            // 接口合法性检查
            strSchoolCode = TCoStringAffair.TrimString(strSchoolCode);
            strStuffCode = TCoStringAffair.TrimString(strStuffCode);
            // Same rules as the term overload, except that an empty trimmed school code takes the
            // place of the Unknown term check.
            if (strSchoolCode.Length == 0 || duty == WbRankTypeInstitutions.Unknown || Posts == null || strStuffCode.Length == 0)
            {
                ExceptionInfo = new ArgumentException();
                return false;
            }
            string[] PostCodes = RegulateKeys(Posts);
            string[] strProportions = new string[decProportions.Length];
            decimal decCount = 0;

            for (int i = 0; i < decProportions.Length; i++)
            {
                decCount += decProportions[i];
                strProportions[i] = decProportions[i].ToString();
            }
            if (PostCodes.Length == 0 || PostCodes.Length != strProportions.Length)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            if (decCount != 100)
            {
                ExceptionInfo = new ArgumentNullException();
                return false;
            }
            ArrayList PostCode = new ArrayList();
            ArrayList strProportion = new ArrayList();
            for (int i = 0; i < PostCodes.Length; i++)
            {
                if (!PostCode.Contains(PostCodes[i]))
                {
                    PostCode.Add(PostCodes[i]);
                }
                strProportion.Add(strProportions[i]);
            }
            // 返回结果
            bool bRet = false;
            // The trimmed school code is sent in place of the term value, to a different remote
            // method.
            try
            {
                // 调用webservice 方法
                bRet = (bool)TBoHttpService.CallMethod(this.WebServiceUrl, this.WebServiceClass, "SaveProportionSchoolEstablishmentPost", new object[] { strSchoolCode, ((int)duty).ToString(), JSON.JsonEncode(PostCode), JSON.JsonEncode(strProportion), strStuffCode });
            }
            catch (Exception e)
            {
                // 捕获异常
                ExceptionInfo = e;
            }
            // 返回结果
            return bRet;
        }
    }
}
