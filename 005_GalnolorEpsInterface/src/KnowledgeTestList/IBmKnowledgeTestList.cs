using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowledgeTestList
{
     #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrKnowledgeTestListField
    {
        /// <summary>
        /// ListCode is the row key. TestCode links the row to its test in KnowledgeTestInfo.
        /// </summary>
        ListCode,
        TestCode,
        QuestionNumber,
        QuestionCode,
        CourseCode,
        MaterialCode,
        ChapterCode,
        ClassCode,
        TestAnswer,
        CorrectAnswer,
        /// <summary>
        /// TestResult is stored beside TestAnswer and CorrectAnswer. It is not worked out when the
        /// row is read.
        /// </summary>
        TestResult,
        /// <summary>
        /// DesignationCode appears only in this table among these files.
        /// </summary>
        DesignationCode,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
	#endregion

    /// <summary>
    /// Each row holds one answered question of a test.
    /// </summary>
    public interface IBmKnowledgeTestList
    {
        /***
         * 创建新的记录集
         * @param TBrKnowledgeTestList info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateKnowledgeTestList(TBrKnowledgeTestList info);

        /***
         * 查询表记录
         * @param TBrKnowledgeTestList info 查询条件
         * @param TBrKnowledgeTestListFields fields 输出字段
         * @param TBrKnowledgeTestListOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrKnowledgeTestListSet 记录集
         */
        TBrKnowledgeTestListSet ReadKnowledgeTestList(TBrKnowledgeTestList info, TBrKnowledgeTestListFields fields, TBrKnowledgeTestListOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrKnowledgeTestListSet 记录集
         */
        TBrKnowledgeTestListSet ReadKnowledgeTestList(string[] codes, TBrKnowledgeTestListFields fields);

        /***
         * 更新记录信息
         * @param TBrKnowledgeTestList info 对象信息
         * @param TBrKnowledgeTestListFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateKnowledgeTestList(TBrKnowledgeTestList info, TBrKnowledgeTestListFields fields);

        /***
         * 删除一条记录
         * @param TBrKnowledgeTestList info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowledgeTestList(TBrKnowledgeTestList info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowledgeTestList(string[] codes);
    }
}
