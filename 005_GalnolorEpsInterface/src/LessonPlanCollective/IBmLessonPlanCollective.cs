using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessonPlanCollective
{
    #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrLessonPlanCollectiveField
    {
        /// <summary>
        /// LPCCode is the key that the collect-relation table refers to through LpcCode.
        /// </summary>
        LPCCode,
        LPGroupCode,
        GradeID,
        CourseCode,
        TeachingMaterialCode,
        ChapterCode,
        LPCTitle,
        /// <summary>
        /// LPCBeginDate and LPCEndDate are independent columns. No range check is made here.
        /// </summary>
        LPCBeginDate,
        LPCEndDate,
        LPCKeyWord,
        /// <summary>
        /// LPCConent is the column name as it stands. Changing its spelling breaks the match with
        /// the table.
        /// </summary>
        LPCConent,
        LPCStatus,
        ResourceCode,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
	#endregion
    /// <summary>
    /// Collective lesson-plan header. LPCStatus is a plain column that any update listing it can
    /// change.
    /// </summary>
    public interface IBmLessonPlanCollective
    {
        /***
         * 创建新的记录集
         * @param TBrLessonPlanCollective info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateLessonPlanCollective(TBrLessonPlanCollective info);

        /***
         * 查询表记录
         * @param TBrLessonPlanCollective info 查询条件
         * @param TBrLessonPlanCollectiveFields fields 输出字段
         * @param TBrLessonPlanCollectiveOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrLessonPlanCollectiveSet 记录集
         */
        TBrLessonPlanCollectiveSet ReadLessonPlanCollective(TBrLessonPlanCollective info, TBrLessonPlanCollectiveFields fields, TBrLessonPlanCollectiveOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrLessonPlanCollectiveSet 记录集
         */
        TBrLessonPlanCollectiveSet ReadLessonPlanCollective(string[] codes, TBrLessonPlanCollectiveFields fields);

        /***
         * 更新记录信息
         * @param TBrLessonPlanCollective info 对象信息
         * @param TBrLessonPlanCollectiveFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateLessonPlanCollective(TBrLessonPlanCollective info, TBrLessonPlanCollectiveFields fields);

        /***
         * 删除一条记录
         * @param TBrLessonPlanCollective info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteLessonPlanCollective(TBrLessonPlanCollective info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteLessonPlanCollective(string[] codes);
    }
}
