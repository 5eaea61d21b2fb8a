/*
 * Builds an ordered collection of sort orders for lesson plan comment teacher fields. The params
 * constructor adds the given orders as they are, the copy constructor adds a clone of each order
 * from the source, and Clone returns a new collection made by that copy constructor. The
 * serialization constructor leaves restoring to the base collection.
 */
namespace Galnolor.EpsInterface.LessonPlanCommentTeacher
{
    #region using directives

    using System.Runtime.Serialization;

    using Galnolor.CoBusiness;
    using Galnolor.CoDatabase;
    using Galnolor.CoCommon;

    #endregion

    /// <summary>
    /// LessonPlanCommentTeacher排序字段集合类
    /// </summary>
    public class TBrLessonPlanCommentTeacherOrders : TBoFieldOrders<BrLessonPlanCommentTeacherField, TBrLessonPlanCommentTeacherOrder>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrLessonPlanCommentTeacherOrders()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders">需要增加的排序字段集合</param>
        public TBrLessonPlanCommentTeacherOrders(params TBrLessonPlanCommentTeacherOrder[] orders)
            : this()
        {
            // Null input is ignored, so the collection stays empty rather than throwing.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">需要克隆的排序字段集合</param>
        public TBrLessonPlanCommentTeacherOrders(TBrLessonPlanCommentTeacherOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each entry is cloned and cast back; with a null source nothing is added and the
                // copy starts empty.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrLessonPlanCommentTeacherOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">序列化对象信息</param>
        /// <param name="context">序列化上下文信息</param>
        public TBrLessonPlanCommentTeacherOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region IBoCloneable
        /// <summary>
        /// 克隆当前对象
        /// </summary>
        public override object Clone()
        {
            // The result is typed as object, so callers cast it back to the collection type.
            return new TBrLessonPlanCommentTeacherOrders(this);
        }
        #endregion
    }
}
