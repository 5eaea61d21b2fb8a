using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowledgerTestForePlanList
{
    #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrKnotesForePlanListField
    {
        /// <summary>
        /// This enum has the same name and members as the one in the KnotesForePlanList namespace.
        /// Qualify the name when both namespaces are in scope.
        /// </summary>
        ForeListCode,
        ForePlanCode,
        ForeNum,
        QuestionCode,
        Answer,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
	#endregion

    /// <summary>
    /// Same signatures as IBmKnotesForePlanList, on the same TBrKnotesForePlanList types.
    /// </summary>
    public interface IBmKnowledgerTestForePlanList
    {
        /***
         * 创建新的记录集
         * @param TBrKnotesForePlanList info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateKnotesForePlanList(TBrKnotesForePlanList info);

        /***
         * 查询表记录
         * @param TBrKnotesForePlanList info 查询条件
         * @param TBrKnotesForePlanListFields fields 输出字段
         * @param TBrKnotesForePlanListOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrKnotesForePlanListSet 记录集
         */
        TBrKnotesForePlanListSet ReadKnotesForePlanList(TBrKnotesForePlanList info, TBrKnotesForePlanListFields fields, TBrKnotesForePlanListOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrKnotesForePlanListSet 记录集
         */
        TBrKnotesForePlanListSet ReadKnotesForePlanList(string[] codes, TBrKnotesForePlanListFields fields);

        /***
         * 更新记录信息
         * @param TBrKnotesForePlanList info 对象信息
         * @param TBrKnotesForePlanListFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateKnotesForePlanList(TBrKnotesForePlanList info, TBrKnotesForePlanListFields fields);

        /***
         * 删除一条记录
         * @param TBrKnotesForePlanList info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteKnotesForePlanList(TBrKnotesForePlanList info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteKnotesForePlanList(string[] codes);
    }
}
