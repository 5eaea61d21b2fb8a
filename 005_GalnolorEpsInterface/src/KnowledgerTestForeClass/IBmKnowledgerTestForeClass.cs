using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowledgerTestForeClass
{
    #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrKnotesForeClassField
    {
        /// <summary>
        /// The enum is named BrKnotesForeClassField even though the namespace is
        /// KnowledgerTestForeClass. Refer to it with this namespace to avoid mixing it up with
        /// enums in other namespaces.
        /// </summary>
        ForeCode,
        ForePlanCode,
        SchoolYearId,
        SchoolTermId,
        ChapterCode,
        GradeCode,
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
    /// The interface name differs from its methods, which use KnotesForeClass and
    /// TBrKnotesForeClass types.
    /// </summary>
    public interface IBmKnowledgerTestForeClass
    {
        /***
         * 创建新的记录集
         * @param TBrKnotesForeClass info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateKnotesForeClass(TBrKnotesForeClass info);

        /***
         * 查询表记录
         * @param TBrKnotesForeClass info 查询条件
         * @param TBrKnotesForeClassFields fields 输出字段
         * @param TBrKnotesForeClassOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrKnotesForeClassSet 记录集
         */
        TBrKnotesForeClassSet ReadKnotesForeClass(TBrKnotesForeClass info, TBrKnotesForeClassFields fields, TBrKnotesForeClassOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrKnotesForeClassSet 记录集
         */
        TBrKnotesForeClassSet ReadKnotesForeClass(string[] codes, TBrKnotesForeClassFields fields);

        /***
         * 更新记录信息
         * @param TBrKnotesForeClass info 对象信息
         * @param TBrKnotesForeClassFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateKnotesForeClass(TBrKnotesForeClass info, TBrKnotesForeClassFields fields);

        /***
         * 删除一条记录
         * @param TBrKnotesForeClass info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteKnotesForeClass(TBrKnotesForeClass info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteKnotesForeClass(string[] codes);
    }
}
