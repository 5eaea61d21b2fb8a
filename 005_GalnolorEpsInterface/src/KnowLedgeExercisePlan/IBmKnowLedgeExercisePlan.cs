using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowLedgeExercisePlan
{
    #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrKnowLedgeExercisePlanField
    {
        /// <summary>
        /// ExercisePlanCode is the key that both class exercises and plan-list rows refer to.
        /// </summary>
        ExercisePlanCode,
        SchoolyearId,
        Schooltermid,
        CourseCode,
        ChapterCode,
        Title,
        Purpose,
        /// <summary>
        /// IsShare is a plain column. This contract does not limit by it who can read the plan.
        /// </summary>
        IsShare,
        /// <summary>
        /// TotalNum is stored, not counted from the plan-list rows.
        /// </summary>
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
    /// Deleting a plan through this contract does not remove its plan-list or class-exercise rows.
    /// Those are deleted through their own contracts.
    /// </summary>
    public interface IBmKnowLedgeExercisePlan
    {
        /***
         * 创建新的记录集
         * @param TBrKnowLedgeExercisePlan info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateKnowLedgeExercisePlan(TBrKnowLedgeExercisePlan info);

        /***
         * 查询表记录
         * @param TBrKnowLedgeExercisePlan info 查询条件
         * @param TBrKnowLedgeExercisePlanFields fields 输出字段
         * @param TBrKnowLedgeExercisePlanOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrKnowLedgeExercisePlanSet 记录集
         */
        TBrKnowLedgeExercisePlanSet ReadKnowLedgeExercisePlan(TBrKnowLedgeExercisePlan info, TBrKnowLedgeExercisePlanFields fields, TBrKnowLedgeExercisePlanOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrKnowLedgeExercisePlanSet 记录集
         */
        TBrKnowLedgeExercisePlanSet ReadKnowLedgeExercisePlan(string[] codes, TBrKnowLedgeExercisePlanFields fields);

        /***
         * 更新记录信息
         * @param TBrKnowLedgeExercisePlan info 对象信息
         * @param TBrKnowLedgeExercisePlanFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateKnowLedgeExercisePlan(TBrKnowLedgeExercisePlan info, TBrKnowLedgeExercisePlanFields fields);

        /***
         * 删除一条记录
         * @param TBrKnowLedgeExercisePlan info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowLedgeExercisePlan(TBrKnowLedgeExercisePlan info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowLedgeExercisePlan(string[] codes);
    }
}
