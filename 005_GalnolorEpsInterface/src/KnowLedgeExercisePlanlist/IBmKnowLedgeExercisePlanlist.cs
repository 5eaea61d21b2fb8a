using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowLedgeExercisePlanlist
{
    #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrKnowLedgeExercisePlanlistField
    {
        /// <summary>
        /// ExerciseListCode is the key. ExercisePlanCode links the row to its plan.
        /// </summary>
        ExerciseListCode,
        ExercisePlanCode,
        /// <summary>
        /// ExerciseNum is stored on both the plan-list row and the answer row. The two columns are
        /// kept separately.
        /// </summary>
        ExerciseNum,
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
    /// The type name ends in a lower-case "list", unlike KnotesForePlanList. Use that spelling for
    /// this type and its Fields, Orders and Set types.
    /// </summary>
    public interface IBmKnowLedgeExercisePlanlist
    {
        /***
         * 创建新的记录集
         * @param TBrKnowLedgeExercisePlanlist info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateKnowLedgeExercisePlanlist(TBrKnowLedgeExercisePlanlist info);

        /***
         * 查询表记录
         * @param TBrKnowLedgeExercisePlanlist info 查询条件
         * @param TBrKnowLedgeExercisePlanlistFields fields 输出字段
         * @param TBrKnowLedgeExercisePlanlistOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrKnowLedgeExercisePlanlistSet 记录集
         */
        TBrKnowLedgeExercisePlanlistSet ReadKnowLedgeExercisePlanlist(TBrKnowLedgeExercisePlanlist info, TBrKnowLedgeExercisePlanlistFields fields, TBrKnowLedgeExercisePlanlistOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrKnowLedgeExercisePlanlistSet 记录集
         */
        TBrKnowLedgeExercisePlanlistSet ReadKnowLedgeExercisePlanlist(string[] codes, TBrKnowLedgeExercisePlanlistFields fields);

        /***
         * 更新记录信息
         * @param TBrKnowLedgeExercisePlanlist info 对象信息
         * @param TBrKnowLedgeExercisePlanlistFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateKnowLedgeExercisePlanlist(TBrKnowLedgeExercisePlanlist info, TBrKnowLedgeExercisePlanlistFields fields);

        /***
         * 删除一条记录
         * @param TBrKnowLedgeExercisePlanlist info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowLedgeExercisePlanlist(TBrKnowLedgeExercisePlanlist info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowLedgeExercisePlanlist(string[] codes);
    }
}
