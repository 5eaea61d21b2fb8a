/*
 * Holds BrTeacherLessonsField values in a list for the TeacherLessons business object. An instance
 * is built empty, from a params array, from another instance, or by the base class during
 * deserialization. Clone goes through the copy constructor, so a clone has the same elements in
 * the same order as its source.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherLessons
{
    /// <summary>
    /// 领域对象集合类 BrTeacherLessonsField 字段数组类
    /// </summary>
    public class TBrTeacherLessonsFields : TBoFields<BrTeacherLessonsField>
    {


        /// <summary>
        /// 缺省构造器。
        /// </summary>
        public TBrTeacherLessonsFields()
        {
        }

        /// <summary>
        /// 构造器。
        /// </summary>
        /// <param name="fields">给定的字段数组。</param>
        public TBrTeacherLessonsFields(params BrTeacherLessonsField[] fields)
            : this()
        {
            // An explicit null array leaves the list as the default constructor made it, instead
            // of throwing.
            if (null == fields)
                return;
            // Elements are added in array order, so new TBrTeacherLessonsFields(a, b) holds a at
            // index 0 and b at index 1.
            for (int i = 0; i < fields.Length; i++)
                this.Add(fields[i]);
        }

        /// <summary>
        /// 复制构造器。
        /// </summary>
        /// <param name="reference">需要复制的TBrTeacherLessonsFields实例。</param>
        public TBrTeacherLessonsFields(TBrTeacherLessonsFields reference)
            : this()
        {
            if (null == reference)
                return;
            // Each element is passed to Add as it is; no Clone is made per element here.
            for (int i = 0; i < reference.Count; i++)
                this.Add(reference[i]);
        }



        /// <summary>
        ///序列化程序。
        /// </summary>
        /// <param name="info">SerializationInfo。</param>
        /// <param name="context">StreamingContext</param>
        protected TBrTeacherLessonsFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }



        /// <summary>
        /// 克隆。
        /// </summary>
        /// <returns>克隆体。</returns>
        public override object Clone()
        {
            return new TBrTeacherLessonsFields(this);
        }
    }
}
