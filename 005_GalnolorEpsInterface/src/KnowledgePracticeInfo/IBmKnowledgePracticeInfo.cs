using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowledgePracticeInfo
{
    #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrKnowledgePracticeInfoField
    {
        /// <summary>
        /// PracticeCode is the key and KnowledgeCode points to a knowledge point.
        /// </summary>
        PracticeCode,
        KnowledgeCode,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
        /// <summary>
        /// CourseCode and MaterialCode come after Remark here. Only the names have to match the
        /// columns; their place in the list does not.
        /// </summary>
        CourseCode,
        MaterialCode
    }
	#endregion

    /// <summary>
    /// Contract for links between practice items and knowledge points. Delete by codes takes
    /// PracticeCode values.
    /// </summary>
    public interface IBmKnowledgePracticeInfo
    {
        /***
         * 创建新的记录集
         * @param TBrKnowledgePracticeInfo info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateKnowledgePracticeInfo(TBrKnowledgePracticeInfo info);

        /***
         * 查询表记录
         * @param TBrKnowledgePracticeInfo info 查询条件
         * @param TBrKnowledgePracticeInfoFields fields 输出字段
         * @param TBrKnowledgePracticeInfoOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrKnowledgePracticeInfoSet 记录集
         */
        TBrKnowledgePracticeInfoSet ReadKnowledgePracticeInfo(TBrKnowledgePracticeInfo info, TBrKnowledgePracticeInfoFields fields, TBrKnowledgePracticeInfoOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrKnowledgePracticeInfoSet 记录集
         */
        TBrKnowledgePracticeInfoSet ReadKnowledgePracticeInfo(string[] codes, TBrKnowledgePracticeInfoFields fields);

        /***
         * 更新记录信息
         * @param TBrKnowledgePracticeInfo info 对象信息
         * @param TBrKnowledgePracticeInfoFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateKnowledgePracticeInfo(TBrKnowledgePracticeInfo info, TBrKnowledgePracticeInfoFields fields);

        /***
         * 删除一条记录
         * @param TBrKnowledgePracticeInfo info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowledgePracticeInfo(TBrKnowledgePracticeInfo info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowledgePracticeInfo(string[] codes);
    }
}
