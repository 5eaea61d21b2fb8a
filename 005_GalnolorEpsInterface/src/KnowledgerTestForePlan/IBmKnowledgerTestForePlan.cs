using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowledgerTestForePlan
{
    #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrKnotesForePlanField
    {
        /// <summary>
        /// This enum has the same name and the same members as the one in the KnotesForePlan
        /// namespace. A using directive for both namespaces makes the name ambiguous, so qualify
        /// it.
        /// </summary>
        ForePlanCode,
        SchoolYearId,
        SchoolTermId,
        CourseCode,
        ChapterCode,
        Title,
        TotalNum,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
	#endregion

    /// <summary>
    /// Same methods and types as IBmKnotesForePlan, so one class can implement both with the same
    /// methods.
    /// </summary>
    public interface IBmKnowledgerTestForePlan
    {
        /***
         * 创建新的记录集
         * @param TBrKnotesForePlan info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateKnotesForePlan(TBrKnotesForePlan info);

        /***
         * 查询表记录
         * @param TBrKnotesForePlan info 查询条件
         * @param TBrKnotesForePlanFields fields 输出字段
         * @param TBrKnotesForePlanOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrKnotesForePlanSet 记录集
         */
        TBrKnotesForePlanSet ReadKnotesForePlan(TBrKnotesForePlan info, TBrKnotesForePlanFields fields, TBrKnotesForePlanOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrKnotesForePlanSet 记录集
         */
        TBrKnotesForePlanSet ReadKnotesForePlan(string[] codes, TBrKnotesForePlanFields fields);

        /***
         * 更新记录信息
         * @param TBrKnotesForePlan info 对象信息
         * @param TBrKnotesForePlanFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateKnotesForePlan(TBrKnotesForePlan info, TBrKnotesForePlanFields fields);

        /***
         * 删除一条记录
         * @param TBrKnotesForePlan info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteKnotesForePlan(TBrKnotesForePlan info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteKnotesForePlan(string[] codes);
    }
}
