/*
 * Holds a collection of course lesson adjustment fields that can be built empty, from an array,
 * from another collection or from serialized data; Clone returns a new collection made by the copy
 * constructor.
 */
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.CourseAdjustLesson
{
    public class TBrCourseAdjustLessonFields : TBoFields<BrCourseAdjustLessonField>
    {
        #region Constructors

        public TBrCourseAdjustLessonFields()
        {
                       
        }

        public TBrCourseAdjustLessonFields(params BrCourseAdjustLessonField[] fields) : this()
        {
            // A null array yields an empty collection; otherwise fields are added in array order.
            if(fields != null)
            {
                for(int I = 0; I<fields.Length; I = I + 1)
                    Add(fields[I]);
            }
        }

        public TBrCourseAdjustLessonFields(TBrCourseAdjustLessonFields reference) : this()
        {
            if(!ReferenceEquals(reference, null))
            {
                // Fields are added as they are, not cloned, unlike the entries in the order
                // collections; a null reference leaves the collection empty.
                for(int I = 0; I<reference.Count; I = I + 1)
                    Add(reference[I]);
            }
        }

        protected TBrCourseAdjustLessonFields(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            
        }          

        #endregion

        #region Clone interface

        public override object Clone()
        {
            return new TBrCourseAdjustLessonFields(this);
        }

        #endregion
    }
}
