/*
 * Holds a list of TBrCourseChangeLesson records on top of TBoRecordSet and adds cloning that
 * copies every element into a new set.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.CourseChangeLesson
{
    [Serializable]
    public class TBrCourseChangeLessonSet : TBoRecordSet<TBrCourseChangeLesson>
    {
        public TBrCourseChangeLessonSet()
             : base()
        { }
        public TBrCourseChangeLessonSet(TBrCourseChangeLessonSet reference)
        {
            if (reference == null)
                return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each element is cloned and cast back, so the new set owns its own copies, and a
                // null reference adds nothing.
                this.Add((TBrCourseChangeLesson)reference[i].Clone());
            }
        }
        protected TBrCourseChangeLessonSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override object Clone()
        {
            return new TBrCourseChangeLessonSet(this);
        }
    }
}
