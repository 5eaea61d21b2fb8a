using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessenToTeach
{
    #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrLessenToTeachField
    {
        /// <summary>
        /// LessenToID is the key. GradeId, ClassID and SubjectId mix their casing, so each must be
        /// kept as written.
        /// </summary>
        LessenToID,
        GradeId,
        ClassID,
        SubjectId,
        TeachingName,
        ChapterName,
        PurposeDate,
        Purpose,
        /// <summary>
        /// TeacherCode is a column here, in addition to the MakeMan audit column.
        /// </summary>
        TeacherCode,
        ChapterId,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
	#endregion

    /// <summary>
    /// Lesson teaching records. The name LessenToTeach is used as it stands for all of its types.
    /// </summary>
    public interface IBmLessenToTeach
    {
        /***
         * 创建新的记录集
         * @param TBrLessenToTeach info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateLessenToTeach(TBrLessenToTeach info);

        /***
         * 查询表记录
         * @param TBrLessenToTeach info 查询条件
         * @param TBrLessenToTeachFields fields 输出字段
         * @param TBrLessenToTeachOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrLessenToTeachSet 记录集
         */
        TBrLessenToTeachSet ReadLessenToTeach(TBrLessenToTeach info, TBrLessenToTeachFields fields, TBrLessenToTeachOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrLessenToTeachSet 记录集
         */
        TBrLessenToTeachSet ReadLessenToTeach(string[] codes, TBrLessenToTeachFields fields);

        /***
         * 更新记录信息
         * @param TBrLessenToTeach info 对象信息
         * @param TBrLessenToTeachFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateLessenToTeach(TBrLessenToTeach info, TBrLessenToTeachFields fields);

        /***
         * 删除一条记录
         * @param TBrLessenToTeach info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteLessenToTeach(TBrLessenToTeach info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteLessenToTeach(string[] codes);
    }
}
