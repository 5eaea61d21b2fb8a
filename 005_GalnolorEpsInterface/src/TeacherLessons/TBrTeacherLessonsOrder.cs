/*
 * Describes one sort key for TeacherLessons records: a BrTeacherLessonsField paired with a
 * BoOrderEnum direction, both stored through the inherited properties OrderField and OrderType.
 * Clone builds a new instance through the copy constructor, so the clone carries the same field
 * and direction.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.TeacherLessons
{
    /// <summary>
    /// 功能领域对象集合类 TeacherLessons 
    /// <para>授课课时</para>
    /// </summary>
    public class TBrTeacherLessonsOrder : TBoFieldOrder<BrTeacherLessonsField>
    {

        /// <summary>
        /// 缺省构造器。
        /// </summary>
        public TBrTeacherLessonsOrder()
            : base()
        {
        }

        /// <summary>
        /// 构造器。
        /// </summary>
        /// <param name="field">排序字段。</param>
        /// <param name="order">排序方向。</param>
        public TBrTeacherLessonsOrder(BrTeacherLessonsField field, BoOrderEnum order)
            : base()
        {
            // Both values are set through the properties after the base default constructor has
            // run, so they replace any defaults it set.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>
        /// 复制构造器。
        /// </summary>
        /// <param name="reference">需要复制的TBrTeacherLessonsOrder实例。</param>
        public TBrTeacherLessonsOrder(TBrTeacherLessonsOrder reference)
            : this()
        {
            // A null reference yields an order left as the default constructor made it.
            if (null == reference)
                return;
            OrderField = reference.OrderField;
            OrderType = reference.OrderType;
        }

        /// <summary>
        /// 序列化构造器。
        /// </summary>
        /// <param name="info">SerializationInfo。</param>
        /// <param name="context">StreamingContext。</param>
        protected TBrTeacherLessonsOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }



        /// <summary>
        ///克隆
        /// </summary>
        /// <returns>克隆体</returns> 
        public override object Clone()
        {
            // Copying the two properties is enough for the clone, because this class declares no
            // state of its own.
            return new TBrTeacherLessonsOrder(this);
        }
    }
}
