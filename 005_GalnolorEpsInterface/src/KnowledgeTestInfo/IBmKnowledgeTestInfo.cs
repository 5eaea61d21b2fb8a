using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowledgeTestInfo
{
    #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrKnowledgeTestInfoField
    {
        /// <summary>
        /// TestCode is the key. TimeLength, TestScore, QuestionNumber and CorrectNumber are stored
        /// values and are not computed here.
        /// </summary>
        TestCode,
        CourseCode,
        MaterialCode,
        ChapterCode,
        ClassCode,
        TimeLength,
        TestScore,
        QuestionNumber,
        /// <summary>
        /// CorrectNumber is stored next to QuestionNumber. No rule here keeps it at or below
        /// QuestionNumber.
        /// </summary>
        CorrectNumber,
        IsFail,
        MakeMan,
        MakeTime,
        /// <summary>
        /// SubmitTime sits between MakeTime and EditTime, so the table records submission
        /// separately from row creation.
        /// </summary>
        SubmitTime,
        EditMan,
        EditTime,
        Remark
    }
	#endregion

    /// <summary>
    /// One row per test. The per-question rows are in KnowledgeTestList and refer to this row
    /// through TestCode.
    /// </summary>
    public interface IBmKnowledgeTestInfo
    {
        /***
         * 创建新的记录集
         * @param TBrKnowledgeTestInfo info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateKnowledgeTestInfo(TBrKnowledgeTestInfo info);

        /***
         * 查询表记录
         * @param TBrKnowledgeTestInfo info 查询条件
         * @param TBrKnowledgeTestInfoFields fields 输出字段
         * @param TBrKnowledgeTestInfoOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrKnowledgeTestInfoSet 记录集
         */
        TBrKnowledgeTestInfoSet ReadKnowledgeTestInfo(TBrKnowledgeTestInfo info, TBrKnowledgeTestInfoFields fields, TBrKnowledgeTestInfoOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrKnowledgeTestInfoSet 记录集
         */
        TBrKnowledgeTestInfoSet ReadKnowledgeTestInfo(string[] codes, TBrKnowledgeTestInfoFields fields);

        /***
         * 更新记录信息
         * @param TBrKnowledgeTestInfo info 对象信息
         * @param TBrKnowledgeTestInfoFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateKnowledgeTestInfo(TBrKnowledgeTestInfo info, TBrKnowledgeTestInfoFields fields);

        /***
         * 删除一条记录
         * @param TBrKnowledgeTestInfo info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowledgeTestInfo(TBrKnowledgeTestInfo info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowledgeTestInfo(string[] codes);
    }
}
