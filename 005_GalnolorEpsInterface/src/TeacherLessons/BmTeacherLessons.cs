/*
 * Declares the TeacherLessons field enum and a six-method contract over TBrTeacherLessons records.
 */
using System;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherLessons
{
    public enum BrTeacherLessonsField
    {
        /// <summary>
        /// Fourteen members, 0 to 13. SortOrder is itself a member at 2, alongside LessonsTime 3,
        /// ClassBeginDate 5 and ClassEndDate 6, and it is separate from the orders argument the
        /// example-based read takes.
        /// </summary>
        LessonsId,LessonsName,SortOrder,LessonsTime,LessonsType,ClassBeginDate,ClassEndDate,IsFail,MakeMan,MakeTime,EditMan,EditTime,Remark,IsDelete
    };

    public interface IBmTeacherLessons
    {
        Boolean CreateTeacherLessons(TBrTeacherLessons info);
        TBrTeacherLessonsSet ReadTeacherLessons(TBrTeacherLessons info, TBrTeacherLessonsFields fields, TBrTeacherLessonsOrders orders, TCoPageObject page);
        TBrTeacherLessonsSet ReadTeacherLessons(string[] codes, TBrTeacherLessonsFields fields);
        Boolean UpdateTeacherLessons(TBrTeacherLessons info, TBrTeacherLessonsFields fields);
        Boolean DeleteTeacherLessons(TBrTeacherLessons info);
        Boolean DeleteTeacherLessons(string[] codes);
    }
}
