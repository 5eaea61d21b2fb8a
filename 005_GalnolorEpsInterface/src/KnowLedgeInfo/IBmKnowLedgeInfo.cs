using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowLedgeInfo
{
    #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrKnowLedgeInfoField
    {
        /// <summary>
        /// KnowLedgId is spelled without the final "e". PreposeKnowLedgId holds another row's
        /// KnowLedgId, so knowledge points can form a chain.
        /// </summary>
        KnowLedgId,
        CourseCode,
        ChapterCode,
        PreposeKnowLedgId,
        KnowLedgeName,
        KnowLedgeIntro,
        /// <summary>
        /// DifficultySian is the column name as it stands. It must not be respelled, or it will no
        /// longer match the table.
        /// </summary>
        DifficultySian,
        EmphasisSign,
        /// <summary>
        /// The table has IsDelete as well as IsFail. These are two separate columns.
        /// </summary>
        IsDelete,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
	#endregion
   

    /// <summary>
    /// The paged read also takes a TCoPageObject, like the other contracts.
    /// </summary>
    public interface IBmKnowLedgeInfo
    {
        /***
         * 创建新的记录集
         * @param TBrKnowLedgeInfo info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateKnowLedgeInfo(TBrKnowLedgeInfo info);

        /***
         * 查询表记录
         * @param TBrKnowLedgeInfo info 查询条件
         * @param TBrKnowLedgeInfoFields fields 输出字段
         * @param TBrKnowLedgeInfoOrders orders 排序字段
         * @return TBrKnowLedgeInfoSet 记录集
         */
        TBrKnowLedgeInfoSet ReadKnowLedgeInfo(TBrKnowLedgeInfo info, TBrKnowLedgeInfoFields fields, TBrKnowLedgeInfoOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrKnowLedgeInfoSet 记录集
         */
        TBrKnowLedgeInfoSet ReadKnowLedgeInfo(string[] codes, TBrKnowLedgeInfoFields fields);

        /***
         * 更新记录信息
         * @param TBrKnowLedgeInfo info 对象信息
         * @param TBrKnowLedgeInfoFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateKnowLedgeInfo(TBrKnowLedgeInfo info, TBrKnowLedgeInfoFields fields);

        /***
         * 删除一条记录
         * @param TBrKnowLedgeInfo info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowLedgeInfo(TBrKnowLedgeInfo info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowLedgeInfo(string[] codes);
    }
}
