/*
 * A typed collection of BrCourseChangeLessonField values built on the generic TBoFields base. It
 * can be filled from a params array or copied from another collection. Both paths add the entries
 * one at a time through the base Add, in their given order, and Clone uses the copy path. The
 * protected constructor lets serialization rebuild the collection through the base.
 */
using System;

namespace Galnolor.EpsInterface.CourseChangeLesson
{
    /// <summary>
    /// 数据字段集合
    /// </summary>
    [Serializable]
    public class TBrCourseChangeLessonFields : Galnolor.CoBusiness.TBoFields<BrCourseChangeLessonField>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrCourseChangeLessonFields()
            : base()
        { }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrCourseChangeLessonFields(params BrCourseChangeLessonField[] fields)
            : this()
        {
            // An explicit null gives an empty collection, and so does a call with no arguments,
            // which passes an empty array.
            if (fields != null)
            {
                for (int i = 0; i < fields.Length; i++)
                    Add(fields[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrCourseChangeLessonFields(TBrCourseChangeLessonFields reference)
            : this()
        {
            // A null reference gives an empty collection instead of an exception.
            if (reference != null)
            {
                // Entries are copied by index, so a source holding [A, B] yields [A, B]; whether
                // duplicates are kept depends on the base Add.
                for (int i = 0; i < reference.Count; i++)
                    Add(reference[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        protected TBrCourseChangeLessonFields(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns>对象</returns>
        public override object Clone()
        {
            // The clone is a new collection, so adding to or removing from it leaves this one
            // unchanged.
            return new TBrCourseChangeLessonFields(this);
        }
    }
}
