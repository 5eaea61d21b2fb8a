using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowLedgeExerciseClass
{
    #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrKnowLedgeExerciseClassField
    {
        /// <summary>
        /// ExerciseCode is the key. ExercisePlanCode ties this class run to a row of the
        /// exercise-plan table.
        /// </summary>
        ExerciseCode,
        ExercisePlanCode,
        /// <summary>
        /// SchoolyearId and Schooltermid keep this exact casing. The casing differs from
        /// SchoolYearId in other tables, so copy the names as they stand.
        /// </summary>
        SchoolyearId,
        Schooltermid,
        GradeCode,
        ClassCode,
        ExerciseDate,
        ExerciseStatus,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
	#endregion

    /// <summary>
    /// One row per class exercise. Rows in the answer table refer to it through ExerciseCode.
    /// </summary>
    public interface IBmKnowLedgeExerciseClass
    {
        /***
         * 创建新的记录集
         * @param TBrKnowLedgeExerciseClass info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateKnowLedgeExerciseClass(TBrKnowLedgeExerciseClass info);

        /***
         * 查询表记录
         * @param TBrKnowLedgeExerciseClass info 查询条件
         * @param TBrKnowLedgeExerciseClassFields fields 输出字段
         * @param TBrKnowLedgeExerciseClassOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrKnowLedgeExerciseClassSet 记录集
         */
        TBrKnowLedgeExerciseClassSet ReadKnowLedgeExerciseClass(TBrKnowLedgeExerciseClass info, TBrKnowLedgeExerciseClassFields fields, TBrKnowLedgeExerciseClassOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrKnowLedgeExerciseClassSet 记录集
         */
        TBrKnowLedgeExerciseClassSet ReadKnowLedgeExerciseClass(string[] codes, TBrKnowLedgeExerciseClassFields fields);

        /***
         * 更新记录信息
         * @param TBrKnowLedgeExerciseClass info 对象信息
         * @param TBrKnowLedgeExerciseClassFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateKnowLedgeExerciseClass(TBrKnowLedgeExerciseClass info, TBrKnowLedgeExerciseClassFields fields);

        /***
         * 删除一条记录
         * @param TBrKnowLedgeExerciseClass info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowLedgeExerciseClass(TBrKnowLedgeExerciseClass info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowLedgeExerciseClass(string[] codes);
    }
}
