/*
 * Numbers the fourteen homework-warning fields 0 through 13, with the class, subject, teacher,
 * head teacher, student and parent codes before WarningContext.
 */
namespace Galnolor.EpsInterface.HomeworkWarning {
    public enum BrHomeworkWarningField : int {
        WarningCode = 0,
        ClassCode = 1,
        SubjectCode = 2,
        TeacherCode = 3,
        HeadTeacherCode = 4,
        StudentCode = 5,
        ParentCode = 6,
        WarningContext = 7,
        IsFail = 8,
        MakeMan = 9,
        MakeTime = 10,
        EditMan = 11,
        EditTime = 12,
        Remark = 13,
    }
}
