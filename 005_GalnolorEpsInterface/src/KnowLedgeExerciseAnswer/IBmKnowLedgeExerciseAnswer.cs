using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowLedgeExerciseAnswer
{
    #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrKnowLedgeExerciseAnswerField
    {
        /// <summary>
        /// AnswerCode is the key. ExerciseCode, ExerciseListCode and QuestionCode link one answer
        /// to its class exercise, plan item and question.
        /// </summary>
        AnswerCode,
        ExerciseCode,
        ExerciseNum,
        ExerciseListCode,
        QuestionCode,
        Answer,
        StudentCode,
        /// <summary>
        /// ExerciseStatus is repeated here from the class-exercise table. Updating it there does
        /// not change this column through this contract.
        /// </summary>
        ExerciseStatus,
        AnswerStatus,
        /// <summary>
        /// AnswerStatus and AnswerResult are separate columns and are written separately.
        /// </summary>
        AnswerResult,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
    #endregion

    /// <summary>
    /// Each call creates, reads, updates or deletes one student's answer rows. Delete by codes
    /// takes AnswerCode values.
    /// </summary>
    public interface IBmKnowLedgeExerciseAnswer
    {
        /***
         * 创建新的记录集
         * @param TBrKnowLedgeExerciseAnswer info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateKnowLedgeExerciseAnswer(TBrKnowLedgeExerciseAnswer info);

        /***
         * 查询表记录
         * @param TBrKnowLedgeExerciseAnswer info 查询条件
         * @param TBrKnowLedgeExerciseAnswerFields fields 输出字段
         * @param TBrKnowLedgeExerciseAnswerOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrKnowLedgeExerciseAnswerSet 记录集
         */
        TBrKnowLedgeExerciseAnswerSet ReadKnowLedgeExerciseAnswer(TBrKnowLedgeExerciseAnswer info, TBrKnowLedgeExerciseAnswerFields fields, TBrKnowLedgeExerciseAnswerOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrKnowLedgeExerciseAnswerSet 记录集
         */
        TBrKnowLedgeExerciseAnswerSet ReadKnowLedgeExerciseAnswer(string[] codes, TBrKnowLedgeExerciseAnswerFields fields);

        /***
         * 更新记录信息
         * @param TBrKnowLedgeExerciseAnswer info 对象信息
         * @param TBrKnowLedgeExerciseAnswerFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateKnowLedgeExerciseAnswer(TBrKnowLedgeExerciseAnswer info, TBrKnowLedgeExerciseAnswerFields fields);

        /***
         * 删除一条记录
         * @param TBrKnowLedgeExerciseAnswer info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowLedgeExerciseAnswer(TBrKnowLedgeExerciseAnswer info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowLedgeExerciseAnswer(string[] codes);
    }
}
