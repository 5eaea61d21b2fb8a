using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowledgerPracticeWrong
{
    #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrKnowledgerPracticeWrongField
    {
        /// <summary>
        /// WrongCode is the key. KnowledgeCode links the wrong answer to a knowledge point.
        /// </summary>
        WrongCode,
        QuestionCode,
        CourseCode,
        MaterialCode,
        KnowledgeCode,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
    #endregion

    /// <summary>
    /// Holds the wrong-answer records from practice. Test wrong answers are kept in
    /// KnowledgerTestWrong, which uses ChapterCode and ClassCode instead of KnowledgeCode.
    /// </summary>
    public interface IBmKnowledgerPracticeWrong
    {
        /***
         * 创建新的记录集
         * @param TBrKnowledgerPracticeWrong info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateKnowledgerPracticeWrong(TBrKnowledgerPracticeWrong info);

        /***
         * 查询表记录
         * @param TBrKnowledgerPracticeWrong info 查询条件
         * @param TBrKnowledgerPracticeWrongFields fields 输出字段
         * @param TBrKnowledgerPracticeWrongOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrKnowledgerPracticeWrongSet 记录集
         */
        TBrKnowledgerPracticeWrongSet ReadKnowledgerPracticeWrong(TBrKnowledgerPracticeWrong info, TBrKnowledgerPracticeWrongFields fields, TBrKnowledgerPracticeWrongOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrKnowledgerPracticeWrongSet 记录集
         */
        TBrKnowledgerPracticeWrongSet ReadKnowledgerPracticeWrong(string[] codes, TBrKnowledgerPracticeWrongFields fields);

        /***
         * 更新记录信息
         * @param TBrKnowledgerPracticeWrong info 对象信息
         * @param TBrKnowledgerPracticeWrongFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateKnowledgerPracticeWrong(TBrKnowledgerPracticeWrong info, TBrKnowledgerPracticeWrongFields fields);

        /***
         * 删除一条记录
         * @param TBrKnowledgerPracticeWrong info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowledgerPracticeWrong(TBrKnowledgerPracticeWrong info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowledgerPracticeWrong(string[] codes);
    }
}
