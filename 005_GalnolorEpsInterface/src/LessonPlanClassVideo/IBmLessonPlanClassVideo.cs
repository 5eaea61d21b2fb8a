using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessonPlanClassVideo
{
     #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrLessonPlanClassVideoField
    {
        /// <summary>
        /// VideoCode is the key. LessonPlanCode, PlanCode and ClassRecordCode are three separate
        /// references.
        /// </summary>
        VideoCode,
        LessonPlanCode,
        SubjectCode,
        CourseCode,
        TeachingMaterialCode,
        ChapterCode,
        TeacherCode,
        ClassDate,
        LessonCode,
        ClassCode,
        ClassRoomCode,
        PlanCode,
        ClassRecordCode,
        /// <summary>
        /// VideoSource and VideoAddress are stored together. This contract does not check the
        /// address format.
        /// </summary>
        VideoSource,
        VideoAddress,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
	#endregion
    /// <summary>
    /// One row per class video. Delete by codes takes VideoCode values.
    /// </summary>
    public interface IBmLessonPlanClassVideo
    {
        /***
         * 创建新的记录集
         * @param TBrLessonPlanClassVideo info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateLessonPlanClassVideo(TBrLessonPlanClassVideo info);

        /***
         * 查询表记录
         * @param TBrLessonPlanClassVideo info 查询条件
         * @param TBrLessonPlanClassVideoFields fields 输出字段
         * @param TBrLessonPlanClassVideoOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrLessonPlanClassVideoSet 记录集
         */
        TBrLessonPlanClassVideoSet ReadLessonPlanClassVideo(TBrLessonPlanClassVideo info, TBrLessonPlanClassVideoFields fields, TBrLessonPlanClassVideoOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrLessonPlanClassVideoSet 记录集
         */
        TBrLessonPlanClassVideoSet ReadLessonPlanClassVideo(string[] codes, TBrLessonPlanClassVideoFields fields);

        /***
         * 更新记录信息
         * @param TBrLessonPlanClassVideo info 对象信息
         * @param TBrLessonPlanClassVideoFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateLessonPlanClassVideo(TBrLessonPlanClassVideo info, TBrLessonPlanClassVideoFields fields);

        /***
         * 删除一条记录
         * @param TBrLessonPlanClassVideo info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteLessonPlanClassVideo(TBrLessonPlanClassVideo info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteLessonPlanClassVideo(string[] codes);
    }
}
