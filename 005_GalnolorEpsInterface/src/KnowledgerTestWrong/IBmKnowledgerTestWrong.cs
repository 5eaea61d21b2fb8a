using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowledgerTestWrong
{
    #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrKnowledgerTestWrongField
    {
        /// <summary>
        /// WrongCode is the key. Test wrong answers are filtered by ChapterCode and ClassCode
        /// rather than by knowledge point.
        /// </summary>
        WrongCode,
        QuestionCode,
        CourseCode,
        MaterialCode,
        ChapterCode,
        ClassCode,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
	#endregion

    /// <summary>
    /// Wrong-answer records from tests. Delete by codes takes WrongCode values.
    /// </summary>
    public interface IBmKnowledgerTestWrong
    {
        /***
         * 创建新的记录集
         * @param TBrKnowledgerTestWrong info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateKnowledgerTestWrong(TBrKnowledgerTestWrong info);

        /***
         * 查询表记录
         * @param TBrKnowledgerTestWrong info 查询条件
         * @param TBrKnowledgerTestWrongFields fields 输出字段
         * @param TBrKnowledgerTestWrongOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrKnowledgerTestWrongSet 记录集
         */
        TBrKnowledgerTestWrongSet ReadKnowledgerTestWrong(TBrKnowledgerTestWrong info, TBrKnowledgerTestWrongFields fields, TBrKnowledgerTestWrongOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrKnowledgerTestWrongSet 记录集
         */
        TBrKnowledgerTestWrongSet ReadKnowledgerTestWrong(string[] codes, TBrKnowledgerTestWrongFields fields);

        /***
         * 更新记录信息
         * @param TBrKnowledgerTestWrong info 对象信息
         * @param TBrKnowledgerTestWrongFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateKnowledgerTestWrong(TBrKnowledgerTestWrong info, TBrKnowledgerTestWrongFields fields);

        /***
         * 删除一条记录
         * @param TBrKnowledgerTestWrong info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowledgerTestWrong(TBrKnowledgerTestWrong info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowledgerTestWrong(string[] codes);
    }
}
