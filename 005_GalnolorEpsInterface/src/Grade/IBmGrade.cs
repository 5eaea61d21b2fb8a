/*
 * Declares grade operations: create, a paged read and a code-array read, an update taking a
 * TBrGradeFields, and delete by record or by code array.
 */
namespace Galnolor.EpsInterface.Grade {
    public interface IBmGrade {
        bool CreateGrade(TBrGrade info);
        TBrGradeSet ReadGrade(TBrGrade info, TBrGradeFields fields, TBrGradeOrders orders, Galnolor.CoDatabase.TCoPageObject page);
        TBrGradeSet ReadGrade(string[] codes, TBrGradeFields fields);
        bool UpdateGrade(TBrGrade info, TBrGradeFields fields);
        bool DeleteGrade(TBrGrade info);
        bool DeleteGrade(string[] codes);
    }
}
