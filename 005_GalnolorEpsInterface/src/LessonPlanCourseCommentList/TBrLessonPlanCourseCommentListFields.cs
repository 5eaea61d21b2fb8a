/*
 * Holds a collection of BrLessonPlanCourseCommentListField entries on top of TBoFields. Every
 * constructor other than the serialization one fills it by calling base Add once per entry, in
 * index order.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.LessonPlanCourseCommentList
{
    public class TBrLessonPlanCourseCommentListFields : TBoFields<BrLessonPlanCourseCommentListField>
    {
        /// <summary>默认构造函数</summary>
        public TBrLessonPlanCourseCommentListFields()
            : base()
        {
        }

        /// <summary>构造函数</summary>
        /// <param name="fields">字段集合数组</param>
        public TBrLessonPlanCourseCommentListFields(params BrLessonPlanCourseCommentListField[] fields)
            : this()
        {
            // A null array leaves the collection empty; calling with no arguments passes a
            // zero-length array, which adds nothing.
            if (fields != null)
            {
                for (Int32 subscript = 0; subscript < fields.Length; subscript++)
                    base.Add(fields[subscript]);
            }
        }

        /// <summary>类复制构造函数</summary>
        /// <param name="reference">对象类型:【TBrLessonPlanCourseCommentListFields】,命名规范【TBrXXX】 类对象</param>
        public TBrLessonPlanCourseCommentListFields(TBrLessonPlanCourseCommentListFields reference)
            : this()
        {
            if (reference != null)
            {
                // Walks the source from index 0 to Count - 1, passing each entry to Add; a null
                // source leaves the new collection empty.
                for (Int32 subscript = 0; subscript < reference.Count; subscript++)
                    base.Add(reference[subscript]);
            }
        }

        /// <summary>序列化构造函数</summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化上下文</param>
        protected TBrLessonPlanCourseCommentListFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 克隆当前对象
        /// </summary>
        /// <returns>返回克隆结果实例</returns>
        public override System.Object Clone()
        {
            // The clone is built through the copy constructor, so it receives the source's entries
            // through the same sequence of Add calls.
            return new TBrLessonPlanCourseCommentListFields(this);
        }
    }
}
