/*
 * Numbers the grade-group member fields 0 through 13: ListCode, GradeGroupCode, member type, order
 * and code, IsMain and IsOfficial, then the shared entries.
 */
namespace Galnolor.EpsInterface.GradeGroupMember {
    public enum BrGradeGroupMemberField : int {
        ListCode = 0,
        GradeGroupCode = 1,
        MemberType = 2,
        MemberOrder = 3,
        MemberCode = 4,
        IsMain = 5,
        IsOfficial = 6,
        IsDelete = 7,
        IsFail = 8,
        MakeMan = 9,
        MakeTime = 10,
        EditMan = 11,
        EditTime = 12,
        Remark = 13,
    }
}
