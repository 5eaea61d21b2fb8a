using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowledgerTestForeExerInfo
{
    #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrKnowledgerTestForeExerInfoField
    {
        /// <summary>
        /// ForeExerCode is the key. This table carries MaterialCode, which the KnotesForePlan table
        /// does not.
        /// </summary>
        ForeExerCode,
        SchoolYearId,
        SchoolTermId,
        CourseCode,
        MaterialCode,
        ChapterCode,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
	#endregion

    /// <summary>
    /// Pre-study exercise header. Delete by codes takes ForeExerCode values.
    /// </summary>
    public interface IBmKnowledgerTestForeExerInfo
    {
        /***
         * 创建新的记录集
         * @param TBrKnowledgerTestForeExerInfo info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateKnowledgerTestForeExerInfo(TBrKnowledgerTestForeExerInfo info);

        /***
         * 查询表记录
         * @param TBrKnowledgerTestForeExerInfo info 查询条件
         * @param TBrKnowledgerTestForeExerInfoFields fields 输出字段
         * @param TBrKnowledgerTestForeExerInfoOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrKnowledgerTestForeExerInfoSet 记录集
         */
        TBrKnowledgerTestForeExerInfoSet ReadKnowledgerTestForeExerInfo(TBrKnowledgerTestForeExerInfo info, TBrKnowledgerTestForeExerInfoFields fields, TBrKnowledgerTestForeExerInfoOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrKnowledgerTestForeExerInfoSet 记录集
         */
        TBrKnowledgerTestForeExerInfoSet ReadKnowledgerTestForeExerInfo(string[] codes, TBrKnowledgerTestForeExerInfoFields fields);

        /***
         * 更新记录信息
         * @param TBrKnowledgerTestForeExerInfo info 对象信息
         * @param TBrKnowledgerTestForeExerInfoFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateKnowledgerTestForeExerInfo(TBrKnowledgerTestForeExerInfo info, TBrKnowledgerTestForeExerInfoFields fields);

        /***
         * 删除一条记录
         * @param TBrKnowledgerTestForeExerInfo info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowledgerTestForeExerInfo(TBrKnowledgerTestForeExerInfo info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowledgerTestForeExerInfo(string[] codes);
    }
}
