using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeachingResourceKnowledgeDecomposition
{
    /// <summary>
    /// 业务管理接口
    /// </summary>
    public interface IBmTeachingResourceKnowledgeDecomposition
    {
        /// <summary>
        /// add
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool CreateTeachingResourceKnowledgeDecomposition(TBrTeachingResourceKnowledgeDecomposition info);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <param name="orders"></param>
        /// <param name="page"></param>
        /// <returns></returns>
        TBrTeachingResourceKnowledgeDecompositionSet ReadTeachingResourceKnowledgeDecomposition(TBrTeachingResourceKnowledgeDecomposition info, TBrTeachingResourceKnowledgeDecompositionFields fields, TBrTeachingResourceKnowledgeDecompositionOrders orders, TCoPageObject page);

        /// <summary>
        /// 读取
        /// </summary>
        /// <param name="codes"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        TBrTeachingResourceKnowledgeDecompositionSet ReadTeachingResourceKnowledgeDecomposition(string[] codes, TBrTeachingResourceKnowledgeDecompositionFields fields);

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="info"></param>
        /// <param name="fields"></param>
        /// <returns></returns>
        bool UpdateTeachingResourceKnowledgeDecomposition(TBrTeachingResourceKnowledgeDecomposition info, TBrTeachingResourceKnowledgeDecompositionFields fields);

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        bool DeleteTeachingResourceKnowledgeDecomposition(TBrTeachingResourceKnowledgeDecomposition info);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="codes"></param>
        /// <returns></returns>
        bool DeleteTeachingResourceKnowledgeDecomposition(string[] codes);
    }

    #region TBrTeachingResourceKnowledgeDecomposition
    /// <summary>
    /// Field names of a knowledge point cut out of a resource file. ResourceCode and FileCode
    /// locate the source, and KnowledgeCode names the point.
    /// </summary>
    public enum BrTeachingResourceKnowledgeDecompositionField
    {
        DecompositionCode,
        ResourceCode,
        FileCode,
        KnowledgeCode,
        /// <summary>
        /// StartTime and EndTime mark the span of the resource that covers this knowledge point.
        /// </summary>
        StartTime,
        EndTime,
        IsFail,
        MakeMan,
        MakeTime,
        EditMan,
        EditTime,
        Remark,
    }
    #endregion
}
