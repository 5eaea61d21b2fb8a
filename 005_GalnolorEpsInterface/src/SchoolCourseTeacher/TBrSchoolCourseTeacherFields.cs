/*
 * Holds an ordered list of BrSchoolCourseTeacherField values on top of the TBoFields base. A list
 * can start empty, be filled from an array, be copied from another set, or be rebuilt from
 * serialization data. The array and copy constructors first run the parameterless constructor and
 * then append entries one at a time through the base Add, so the original order is kept. Clone
 * builds its result with the copy constructor.
 */
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.SchoolCourseTeacher
{
    /// <summary>
    /// BR_SCHOOL_COURSE_TEACHER字段集，数据集类。
    /// </summary>
    public class TBrSchoolCourseTeacherFields : TBoFields<BrSchoolCourseTeacherField>
    {
        /// <summary>
        /// 创建 BR_SCHOOL_COURSE_TEACHER字段集实例。
        /// </summary>
        public TBrSchoolCourseTeacherFields()
            : base()
        {
        }

        /// <summary>
        /// 使用指定的 初始化 BR_SCHOOL_COURSE_TEACHER字段来创建实例。
        /// </summary>
        /// <param name="fields">已知的 初始化 BR_SCHOOL_COURSE_TEACHER字段数组。</param>
        public TBrSchoolCourseTeacherFields(params BrSchoolCourseTeacherField[] fields)
            : this()
        {
            // A caller can pass null to the params parameter on purpose, and that gives an empty
            // set instead of an exception.
            if (fields == null)
                return;
            // Entries are added in array order, so passing (A, B) puts A at index 0 and B at index
            // 1.
            for (int nPos = 0; nPos < fields.Length; nPos++)
                base.Add(fields[nPos]);
        }

        /// <summary>
        /// 复制指定的 BR_SCHOOL_COURSE_TEACHER字段集来创建实例。
        /// </summary>
        /// <param name="reference">已知的 BR_SCHOOL_COURSE_TEACHER字段集引用。</param>
        public TBrSchoolCourseTeacherFields(TBrSchoolCourseTeacherFields reference)
            : this()
        {
            // Copying from null gives an empty set.
            if (reference == null)
                return;
            // Each entry of reference is added as it is, at the same index. No Clone is called per
            // entry here, unlike the copies of the order and record sets.
            for (int nPos = 0; nPos < reference.Count; nPos++)
                base.Add(reference[nPos]);
        }

        /// <summary>
        /// 使用序列化的方式复制指定的 BR_SCHOOL_COURSE_TEACHER字段集来创建实例。
        /// </summary>
        /// <param name="info">一个包含将 BR_SCHOOL_COURSE_TEACHER字段集反序列化所需的信息的对象。</param>
        /// <param name="context">指定此序列的源和目标。</param>
        protected TBrSchoolCourseTeacherFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region IClonable 成员

        /// <summary>
        /// 创建 BR_SCHOOL_COURSE_TEACHER字段集的当前实例副本。
        /// </summary>
        /// <returns>新的对象，作为此实例的副本。</returns>
        public override object Clone()
        {
            // The result is always a new TBrSchoolCourseTeacherFields that holds the same entries
            // in the same order as this set.
            return new TBrSchoolCourseTeacherFields(this);
        }

        #endregion
    }
}
