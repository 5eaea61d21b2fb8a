/*
 * Declares create, read, update and delete methods for two record kinds whose column enums both
 * begin with GroupId. Each kind has one method per operation and no code-array overloads. Reads
 * take a record, a field set, an ordering and a page object.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.User.GroupPurview
{
    public enum BrUserGroupManageUnitField
    {
        GroupId,
        UnitCode
    }

    /// <summary>
    /// Members get implicit values 0 to 4 in declaration order, so inserting or reordering one
    /// changes the number of every member after it.
    /// </summary>
    public enum BrUserGroupPurviewField
    {
        GroupId,
        PurviewCode,
        PropertyType,
        PropertyValue,
        UniqueNo
    }

    public interface IBmUserGroupPurview
    {
        bool CreateUserGroupManageUnit(TBrUserGroupManageUnit info);
        TBrUserGroupManageUnitSet ReadUserGroupManageUnit(TBrUserGroupManageUnit info, TBrUserGroupManageUnitFields fields,
            TBrUserGroupManageUnitOrders orders, TCoPageObject page);
        bool UpdateUserGroupManageUnit(TBrUserGroupManageUnit info, TBrUserGroupManageUnitFields fields);
        bool DeleteUserGroupManageUnit(TBrUserGroupManageUnit info);

        bool CreateUserGroupPurview(TBrUserGroupPurview info);
        TBrUserGroupPurviewSet ReadUserGroupPurview(TBrUserGroupPurview info, TBrUserGroupPurviewFields fields,
           TBrUserGroupPurviewOrders orders, TCoPageObject page);
        bool UpdateUserGroupPurview(TBrUserGroupPurview info, TBrUserGroupPurviewFields fields);
        bool DeleteUserGroupPurview(TBrUserGroupPurview info);
    }
}
