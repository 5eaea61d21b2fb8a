/*
 * Declares grade-group operations. Writes return bool and reads return TBrGradeGroupSet, and both
 * reads and deletes accept either a TBrGradeGroup or a string array of codes.
 */
namespace Galnolor.EpsInterface.GradeGroup {
    public interface IBmGradeGroup {
        bool CreateGradeGroup(TBrGradeGroup info);
        TBrGradeGroupSet ReadGradeGroup(TBrGradeGroup info, TBrGradeGroupFields fields, TBrGradeGroupOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrGradeGroupSet ReadGradeGroup(string[] codes, TBrGradeGroupFields fields);
        bool UpdateGradeGroup(TBrGradeGroup info, TBrGradeGroupFields fields);
        bool DeleteGradeGroup(TBrGradeGroup info);
        bool DeleteGradeGroup(string[] codes);
    }
}
