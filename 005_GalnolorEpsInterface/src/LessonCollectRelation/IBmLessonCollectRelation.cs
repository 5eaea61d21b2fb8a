using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.LessonCollectRelation
{
         #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrLessonCollectRelationField
    {
        /// <summary>
        /// LpcCoreID is the row key. LpcCode holds a code from the collective lesson-plan table,
        /// which spells it LPCCode.
        /// </summary>
        LpcCoreID,
        LpcCode,
        ClassRecordCode,
        /// <summary>
        /// TeachStartTime and TeachEndTime are separate columns. No ordering between them is
        /// enforced here.
        /// </summary>
        TeachStartTime,
        TeachEndTime,
        ClassRoomCode,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
	#endregion
    /// <summary>
    /// Links a collective lesson plan to class records and rooms. One plan can have many rows.
    /// </summary>
    public interface IBmLessonCollectRelation
    {
        /***
         * 创建新的记录集
         * @param TBrLessonCollectRelation info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateLessonCollectRelation(TBrLessonCollectRelation info);

        /***
         * 查询表记录
         * @param TBrLessonCollectRelation info 查询条件
         * @param TBrLessonCollectRelationFields fields 输出字段
         * @param TBrLessonCollectRelationOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrLessonCollectRelationSet 记录集
         */
        TBrLessonCollectRelationSet ReadLessonCollectRelation(TBrLessonCollectRelation info, TBrLessonCollectRelationFields fields, TBrLessonCollectRelationOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrLessonCollectRelationSet 记录集
         */
        TBrLessonCollectRelationSet ReadLessonCollectRelation(string[] codes, TBrLessonCollectRelationFields fields);

        /***
         * 更新记录信息
         * @param TBrLessonCollectRelation info 对象信息
         * @param TBrLessonCollectRelationFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateLessonCollectRelation(TBrLessonCollectRelation info, TBrLessonCollectRelationFields fields);

        /***
         * 删除一条记录
         * @param TBrLessonCollectRelation info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteLessonCollectRelation(TBrLessonCollectRelation info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteLessonCollectRelation(string[] codes);
    }
}
