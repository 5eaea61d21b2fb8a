/*
 * Declares create, read, update and delete methods for two record kinds whose column enums both
 * begin with UserId: user manage-unit links and user purview entries. It follows the group purview
 * contract member for member, with no code-array overloads.
 */
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.User.UserPurview
{
    public enum BrUserManageUnitField
    {
        UserId,
        UnitCode
    }

    /// <summary>
    /// Implicit values run 0 to 4 in declaration order; moving or inserting a member renumbers
    /// those after it.
    /// </summary>
    public enum BrUserPurviewInfoField
    {
        UserId,
        PurviewCode,
        PropertyType,
        PropertyValue,
        UniqueNo
    }

    public interface IBmUserPurview
    {
        bool CreateUserManageUnit(TBrUserManageUnit info);
        TBrUserManageUnitSet ReadUserManageUnit(TBrUserManageUnit info, TBrUserManageUnitFields fields,
            TBrUserManageUnitOrders orders, TCoPageObject page);
        bool UpdateUserManageUnit(TBrUserManageUnit info, TBrUserManageUnitFields fields);
        bool DeleteUserManageUnit(TBrUserManageUnit info);

        bool CreateUserPurviewInfo(TBrUserPurviewInfo info);
        TBrUserPurviewInfoSet ReadUserPurviewInfo(TBrUserPurviewInfo info, TBrUserPurviewInfoFields fields,
            TBrUserPurviewInfoOrders orders, TCoPageObject page);
        bool UpdateUserPurviewInfo(TBrUserPurviewInfo info, TBrUserPurviewInfoFields fields);
        bool DeleteUserPurviewInfo(TBrUserPurviewInfo info);
    }
}
