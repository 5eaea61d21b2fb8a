#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.SchoolResourceCategoryRelation
{
    /// <summary>
    /// 学校资源与资源目录的关系-枚举字段
    /// </summary>
    public enum BrSchoolResourceCategoryRelationField
    {
        /// <summary>
        /// 关系代码
        /// </summary>
        RelationCode,
        /// <summary>
        /// 资源代码
        /// </summary>
        ResourceCode,
        /// <summary>
        /// 资源目录代码
        /// </summary>
        CategoryCode,
        /// <summary>
        /// 是否失效
        /// </summary>
        IsFail,
        /// <summary>
        /// 创建人及索引码
        /// </summary>
        MakeMan,
        /// <summary>
        /// 创建时间
        /// </summary>
        MakeTime,
        /// <summary>
        /// 编辑人及索引码
        /// </summary>
        EditMan,
        /// <summary>
        /// 编辑时间
        /// </summary>
        EditTime,
        /// <summary>
        /// 备注
        /// </summary>
        Remark,
    }
}
