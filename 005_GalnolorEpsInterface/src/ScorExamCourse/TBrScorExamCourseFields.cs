/*
 * Holds a list of BrScorExamCourseField values on top of TBoFields. The list can be filled from a
 * params array or copied from another list, and Clone goes through the copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ScorExamCourse
{
    public class TBrScorExamCourseFields : TBoFields<BrScorExamCourseField>
    {
        public TBrScorExamCourseFields()
            : base()
        {
        }

        /// <summary>
        /// Items are added in array order. A null array leaves the list empty; a caller gets one
        /// only by passing null explicitly.
        /// </summary>
        public TBrScorExamCourseFields(params BrScorExamCourseField[] fields)
            : this()
        {
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                {
                    this.Add(fields[i]);
                }
            }
        }

        /// <summary>
        /// Copies by index without cloning each item, so the new list holds the same values as the
        /// source. A null reference gives an empty list.
        /// </summary>
        public TBrScorExamCourseFields(TBrScorExamCourseFields reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    this.Add(reference[i]);
                }
            }
        }

        protected TBrScorExamCourseFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Returns object, so callers cast the result back to TBrScorExamCourseFields.
        /// </summary>
        public override object Clone()
        {
            return new TBrScorExamCourseFields(this);
        }
    }
}
