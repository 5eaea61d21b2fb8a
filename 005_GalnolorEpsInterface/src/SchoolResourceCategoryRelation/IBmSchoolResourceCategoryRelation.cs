/*
 * Declares the create, read, update and delete contract for TBrSchoolResourceCategoryRelation
 * records; reads return a TBrSchoolResourceCategoryRelationSet and writes return a bool.
 */
#region 命名空间

using Galnolor.CoDatabase;

#endregion 命名空间

namespace Galnolor.EpsInterface.SchoolResourceCategoryRelation
{
    public interface IBmSchoolResourceCategoryRelation
    {
        bool CreateSchoolResourceCategoryRelation(TBrSchoolResourceCategoryRelation info);

        /// <summary>
        /// Paged read taking a record, a field set, orders and a TCoPageObject.
        /// </summary>
        TBrSchoolResourceCategoryRelationSet ReadSchoolResourceCategoryRelation(TBrSchoolResourceCategoryRelation info, TBrSchoolResourceCategoryRelationFields fields, TBrSchoolResourceCategoryRelationOrders orders, TCoPageObject page);

        TBrSchoolResourceCategoryRelationSet ReadSchoolResourceCategoryRelation(string[] codes, TBrSchoolResourceCategoryRelationFields fields);

        /// <summary>
        /// Update takes a field set beside the record.
        /// </summary>
        bool UpdateSchoolResourceCategoryRelation(TBrSchoolResourceCategoryRelation info, TBrSchoolResourceCategoryRelationFields fields);

        bool DeleteSchoolResourceCategoryRelation(TBrSchoolResourceCategoryRelation info);

        bool DeleteSchoolResourceCategoryRelation(string[] codes);
    }
}
