/*
 * Adapts the generic web-service data handler to question analyses keyed by string codes.
 * GetWsmethodName gives the remote method name the base class calls for each operation.
 * BuildInstance makes a wrapper holding a new analysis with only AnalysisCode set, and
 * RegulateKeys cleans keys with the base RegulateCodes. The refresh hooks do nothing here:
 * InspectRefresh returns false, PrepareRefresh hands back an empty wrapper with null fields, and
 * UpdatePoolContent and RemovePoolContent have empty bodies.
 */
using System;
using Galnolor.CoDatabase;
using Galnolor.EpsInterface.Wrapper;
using Galnolor.EpsInterface.QuestionAnalysis;
using Galnolor.CoCommon;
using Galnolor.CoCommon.ForAffair;
using Galnolor.CoBusiness;

namespace Galnolor.IndustryWrapper.Question
{
    /// <summary>
    /// 问题解析的WbWsdatumHandler数据封装
    /// </summary>
    public class TWbQuestionAnalysis : TWbWsdatumHandler<string, BrQuestionAnalysisField, TBrQuestionAnalysisOrder, 
                                        TBrQuestionAnalysisFields, TBrQuestionAnalysisOrders, 
                                        TWbQuestionAnalysisWrapper, TWbQuestionAnalysisWrapperSet>
    {
        /// <summary>
        /// 初始化问题解析的数据封装实例
        /// </summary>
        /// <param name="webserviceurl">问题解析的webservice链接地址</param>
        /// <param name="webserviceclass">问题解析webservice类名称</param>
        /// <param name="validity">数据池的有效期（单位：分钟）</param>
        public TWbQuestionAnalysis(string webserviceurl, string webserviceclass, int validity)
            : base(webserviceurl, webserviceclass, validity)
        {
        }
        /// <summary>
        /// 获取问题解析的API方法名称
        /// </summary>
        /// <param name="method">WbWsdatumHandler调用API的方法类型</param>
        /// <returns>问题解析的API方法名称</returns>
        protected override string GetWsmethodName(WbWsmethodType method)
        {
            // Each of the five operations maps to a fixed remote method name, and any other
            // WbWsmethodType yields an empty string.
            switch (method)
            {
                case WbWsmethodType.Create: return "CreateQuestionAnalysis";
                case WbWsmethodType.Update: return "UpdateQuestionAnalysis";
                case WbWsmethodType.Read: return "ReadQuestionAnalysis";
                case WbWsmethodType.ReadByCode: return "ReadQuestionAnalysisByCode";
                case WbWsmethodType.Delete: return "DeleteQuestionAnalysis";
            }
            return "";
        }
        /// <summary>
        /// 获取新建问题解析实例
        /// </summary>
        /// <param name="strKey">用于创建该问题解析实例的唯一标识</param>
        /// <returns>问题解析包装信息或空（空表示创建问题解析实例不成功）</returns>
        protected override TWbQuestionAnalysisWrapper BuildInstance(string strKey)
        {
            // Only AnalysisCode is filled from strKey; every other member keeps the
            // TBrQuestionAnalysis default. The wrapper is always created, so this override never
            // returns null.
            TBrQuestionAnalysis TBrQuestionAnalysis = new TBrQuestionAnalysis();
            TBrQuestionAnalysis.AnalysisCode = strKey;
            TWbQuestionAnalysisWrapper twbQuestionAnalysisWrapper = new TWbQuestionAnalysisWrapper();
            twbQuestionAnalysisWrapper.QuestionAnalysis = TBrQuestionAnalysis;
            return twbQuestionAnalysisWrapper;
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
        /// 将要刷新的问题解析数据池
        /// </summary>
        /// <param name="dtRefreshTime">刷新时间</param>
        /// <param name="interfix">副标志，可用于外部传入数据，确定刷新的合法性</param>
        /// <param name="fields">返回刷新数据方法的字段集，为空表示刷新所有可能的字段</param>
        /// <returns>问题解析数据池</returns>
        protected override TWbQuestionAnalysisWrapper PrepareRefresh(DateTime dtRefreshTime, object interfix, 
                                                                out TBrQuestionAnalysisFields fields)
        {
            // The wrapper carries no QuestionAnalysis, and fields is null, which per the
            // documented contract means all fields.
            TWbQuestionAnalysisWrapper wraper = new TWbQuestionAnalysisWrapper();
            fields = null;
            return wraper;
        }
        /// <summary>
        /// 刷新操作完之后执行的事件
        /// </summary>
        /// <param name="infos">返回刷新数据方法新建的问题解析集合</param>
        /// <param name="fields">返回刷新数据方法的字段集</param>
        /// <param name="interfix">副标志，可用于外部传入数据，确定刷新的合法性</param>
        protected override void UpdatePoolContent(TWbQuestionAnalysisWrapperSet infos, 
                                                            TBrQuestionAnalysisFields fields, object interfix)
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
            // Delegates to the base RegulateCodes, so the base decides which keys are duplicates
            // or invalid.
            return this.RegulateCodes(source);
        }
    }
}
