/*
 * Wraps the question-score configuration web service for callers. Save sends a
 * TBrQueIntegDetailInfo to the service as JSON in one remote call, and ReadIntegralCodeByTeacher
 * asks the service for the integral code tied to a teacher code. Both calls go through
 * TBoHttpService.CallMethod, using the URL and class that the constructor passes to the base
 * handler. Neither method lets a remote failure escape: the exception goes into ExceptionInfo and
 * the method returns false or a trimmed string. Callers must therefore check ExceptionInfo to tell
 * a failure from a real negative answer.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoBusiness.HttpService;
using Galnolor.CoBusiness;
using Galnolor.EpsInterface;
using Galnolor.EpsInterface.QueIntegDetailInfo ;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.CoDatabase;
using Galnolor.CoCommon.ForAffair;

namespace Galnolor.BasicWrapper.QuestionIntegral
{
    /// <summary>
    /// 试题分值配置Webservice包装
    /// </summary>
    public class TWbQuestionIntegral : TWbWsdatumHandler<string, BrQueIntegDetailInfoField, TBrQueIntegDetailInfoOrder, TBrQueIntegDetailInfoFields, TBrQueIntegDetailInfoOrders, TBrQueIntegDetailInfo, TBrQueIntegDetailInfoSet>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="webserviceurl">web服务器地址</param>
        /// <param name="webserviceclass">web服务URL</param>
        /// <param name="validity">本地有效时间</param>
        public TWbQuestionIntegral(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }

        /// <summary>
        /// 根据方法调用种类获取对应方法名
        /// </summary>
        /// <param name="method">方法调用种类</param>
        /// <returns>方法名</returns>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            switch (method)
            {
                case WbWsmethodType.Create:
                    return "";
                case WbWsmethodType.Update:
                    return "";
                case WbWsmethodType.Read:
                    return "";
                case WbWsmethodType.ReadByCode:
                    return "";
                case WbWsmethodType.Delete:
                    return "";
            }
            return "";
        }

        /// <summary>
        /// 按主键创建空对象
        /// </summary>
        /// <param name="strKey">主键</param>
        /// <returns>空对象</returns>
        protected override TBrQueIntegDetailInfo BuildInstance(string strKey)
        {
            // The base handler uses this to make a placeholder record for a key: only IntegralCode
            // is set, and every other field keeps its default.
            TBrQueIntegDetailInfo queintegdetailinfo = new TBrQueIntegDetailInfo();
            queintegdetailinfo.IntegralCode = strKey;
            return queintegdetailinfo;
        }

        /// <summary>
        /// 检查对象池是否需要刷新
        /// </summary>
        /// <param name="dtRefreshTime">刷新开始时间记录</param>
        /// <param name="interfix">休整内容，可为空指针</param>
        /// <returns>true:需要刷新 false:不需要刷新</returns>
        protected override bool InspectRefresh(DateTime dtRefreshTime, object interfix)
        {
            return false;
        }

        /// <summary>
        /// 执行刷新准备工作，并创建检索
        /// </summary>
        /// <param name="dtRefreshTime">刷新开始时间记录</param>
        /// <param name="interfix">休整内容，可为空指针</param>
        /// <param name="fields"></param>
        /// <returns>执行刷新的条件</returns>
        protected override TBrQueIntegDetailInfo PrepareRefresh(DateTime dtRefreshTime, object interfix
            , out TBrQueIntegDetailInfoFields fields)
        {
            fields = new TBrQueIntegDetailInfoFields();
            TBrQueIntegDetailInfo queintegdetailinfo = new TBrQueIntegDetailInfo();
            return queintegdetailinfo;
        }

        /// <summary>
        /// 更新对象池的内容
        /// </summary>
        /// <param name="infos">刷新出来的试题分值配置列表</param>
        /// <param name="fields">刷新出来的试题分值配置列表</param>
        /// <param name="interfix">休整内容，可为空指针</param>
        protected override void UpdatePoolContent(TBrQueIntegDetailInfoSet infos, TBrQueIntegDetailInfoFields fields, object interfix)
        {
        }

        /// <summary>
        /// 删除对象池的内容
        /// </summary>
        /// <param name="keys">试题分值配置主键集合</param>
        protected override void RemovePoolContent(string[] keys)
        {
        }

        /// <summary>
        /// 规范化键值(排除无效数据)
        /// </summary>
        /// <param name="source">需要规范化的键值集合</param>
        /// <returns>规范化后的键值集合</returns>
        protected override string[] RegulateKeys(string[] source)
        {
            // Key filtering is handed to the base handler's RegulateCodes, so callers get back
            // only the codes it keeps.
            return RegulateCodes(source);
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="info">信息</param>
        /// <returns></returns>
        public bool Save(TBrQueIntegDetailInfo info)
        {
            //有效性检查
            if (info == null)
            {
                // A null record is rejected before any network call and without setting
                // ExceptionInfo, so this false comes with no stored exception.
                return false;
            }
            bool bcount = false;
            try
            {
                // The record travels as its own JSON export in a single argument. The cast expects
                // a boolean reply, so a reply of any other type falls into the catch below the
                // same way a network failure does.
                bcount = (bool)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass, "SaveQuestionIntegral",
                                      new object[] { info.ExportJsonString() });
            }
            catch (Exception ex)
            {
                //将异常信息转存堆栈
                ExceptionInfo = ex;
                // The failure is reported only through ExceptionInfo and this false; nothing is
                // rethrown to the caller.
                return false;
            }
            // The service's answer is returned as given, so false can also mean the service
            // declined the save with no exception stored.
            return bcount;
        }

        /// <summary>
        /// 获取试题分值编码
        /// </summary>
        /// <param name="strTeacherCode">教师编码</param>
        /// <returns></returns>
        public string ReadIntegralCodeByTeacher(string strTeacherCode)
        {
            string strIntegralCode = "";
            //有效性检查
            strTeacherCode = TCoStringAffair.TrimString(strTeacherCode);
            // A blank or whitespace-only teacher code returns the initial value at once and never
            // contacts the service.
            if (strTeacherCode.Length == 0)
            {
                return strIntegralCode;
            }

            //读对象
            try
            {
                // The reply is cast straight to string; a caught failure leaves strIntegralCode at
                // its initial value.
                strIntegralCode = (string)TBoHttpService.CallMethod(WebServiceUrl, WebServiceClass
                                                    , "ReadQuestionIntegralCodeByTeacher", new object[] { strTeacherCode });
            }
            catch (Exception ex)
            {
                //将异常信息转存堆栈
                ExceptionInfo = ex;
            }

            // The value is trimmed on success and after a caught exception alike. Callers get the
            // same shape either way and must read ExceptionInfo to tell a failure from a teacher
            // who has no code.
            strIntegralCode = TCoStringAffair.TrimString(strIntegralCode);

            return strIntegralCode;
        }
    }
}
