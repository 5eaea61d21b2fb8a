/*
 * Collects TBrLessonPlanOnlineTeacher rows as a serializable record set. The copy constructor,
 * which Clone uses, adds each row's own Clone result rather than the row itself.
 */
using System;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanOnlineTeacher
{

    /// <summary>
    /// 备课学科组教研-老师授权关系表（EPS_LESSON_PLAN_ONLINE_TEACHER）行集合对象
    /// </summary>
    [Serializable]
    public class TBrLessonPlanOnlineTeacherSet : TBoRecordSet<TBrLessonPlanOnlineTeacher>
    {
        public TBrLessonPlanOnlineTeacherSet()
        {
        }

        public TBrLessonPlanOnlineTeacherSet(TBrLessonPlanOnlineTeacherSet reference)
        {
            // A null source gives an empty set. Otherwise the rows are cast back from Clone's
            // object result and added in source order.
            if (reference == null)
                return;

            for (var i = 0; i < reference.Count; i++)
                Add((TBrLessonPlanOnlineTeacher)reference[i].Clone());
        }

        protected TBrLessonPlanOnlineTeacherSet(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrLessonPlanOnlineTeacherSet(this);
        }
    }
}
