using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnotesForeExerList
{
    #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrKnotesForeExerListField
    {
        /// <summary>
        /// Each member name must equal a column name of the table, so renaming a member changes
        /// which column it refers to. ListCode is the code that the code-array read and delete
        /// take.
        /// </summary>
        ListCode,
        ForeexerID,
        QuesTionNumber,
        QuesTionCode,
        CourseCode,
        Materialcode,
        ChapterCode,
        ClassCode,
        ForeexerAnswer,
        CorrectAnswer,
        /// <summary>
        /// ForeexerResult sits beside ForeexerAnswer and CorrectAnswer, so the result is kept as
        /// its own column and is not derived when the record is read.
        /// </summary>
        ForeexerResult,
        State,
        /// <summary>
        /// IsFail, MakeMan, MakeTime, EditMan, EditTime and Remark close almost every enum in these
        /// files. Keep these names identical across tables so the shared columns line up.
        /// </summary>
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
	#endregion

    /// <summary>
    /// Update writes only the columns listed in the fields argument. A value set on the info object
    /// is ignored unless its field is listed.
    /// </summary>
    public interface IBmKnotesForeExerList
    {
        /***
         * 创建新的记录集
         * @param TBrKnotesForeExerList info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateKnotesForeExerList(TBrKnotesForeExerList info);

        /***
         * 查询表记录
         * @param TBrKnotesForeExerList info 查询条件
         * @param TBrKnotesForeExerListFields fields 输出字段
         * @param TBrKnotesForeExerListOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrKnotesForeExerListSet 记录集
         */
        TBrKnotesForeExerListSet ReadKnotesForeExerList(TBrKnotesForeExerList info, TBrKnotesForeExerListFields fields, TBrKnotesForeExerListOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrKnotesForeExerListSet 记录集
         */
        TBrKnotesForeExerListSet ReadKnotesForeExerList(string[] codes, TBrKnotesForeExerListFields fields);

        /***
         * 更新记录信息
         * @param TBrKnotesForeExerList info 对象信息
         * @param TBrKnotesForeExerListFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateKnotesForeExerList(TBrKnotesForeExerList info, TBrKnotesForeExerListFields fields);

        /***
         * 删除一条记录
         * @param TBrKnotesForeExerList info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteKnotesForeExerList(TBrKnotesForeExerList info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteKnotesForeExerList(string[] codes);
    }
}
