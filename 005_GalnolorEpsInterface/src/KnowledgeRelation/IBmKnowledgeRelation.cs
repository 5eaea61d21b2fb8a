using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowledgeRelation
{
     #region 字段枚举
    /***
	 * 表的字段枚举名称，与表定义的字段名称等同
	 */
    public enum BrKnowledgeRelationField
    {
        /// <summary>
        /// RelationID is the key. RelationType says what kind of row RelationCode refers to, so the
        /// two should be written together.
        /// </summary>
        RelationID,
        KnowledgeCode,
        RelationType,
        RelationCode,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark
    }
	#endregion

    /// <summary>
    /// A knowledge point can have several relation rows. Deleting a knowledge point does not remove
    /// its relation rows through this contract.
    /// </summary>
    public interface IBmKnowledgeRelation
    {
        /***
         * 创建新的记录集
         * @param TBrKnowledgeRelation info 对象信息
         * @return bool true/false 成功/失败
         */
        bool CreateKnowledgeRelation(TBrKnowledgeRelation info);

        /***
         * 查询表记录
         * @param TBrKnowledgeRelation info 查询条件
         * @param TBrKnowledgeRelationFields fields 输出字段
         * @param TBrKnowledgeRelationOrders orders 排序字段
         * @param TCoPageObject page 分页对象
         * @return TBrKnowledgeRelationSet 记录集
         */
        TBrKnowledgeRelationSet ReadKnowledgeRelation(TBrKnowledgeRelation info, TBrKnowledgeRelationFields fields, TBrKnowledgeRelationOrders orders, TCoPageObject page);

        /***
         * 根据编码查询表记录
         * @param string[] 编码
         * @return TBrKnowledgeRelationSet 记录集
         */
        TBrKnowledgeRelationSet ReadKnowledgeRelation(string[] codes, TBrKnowledgeRelationFields fields);

        /***
         * 更新记录信息
         * @param TBrKnowledgeRelation info 对象信息
         * @param TBrKnowledgeRelationFields fields 存在的字段
         * @return bool true/false 成功/失败
         */
        bool UpdateKnowledgeRelation(TBrKnowledgeRelation info, TBrKnowledgeRelationFields fields);

        /***
         * 删除一条记录
         * @param TBrKnowledgeRelation info 对象信息
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowledgeRelation(TBrKnowledgeRelation info);

        /***
         * 根据编码数组删除表记录
         * @param string[]
         * @return bool true/false 成功/失败
         */
        bool DeleteKnowledgeRelation(string[] codes);
    }
}
