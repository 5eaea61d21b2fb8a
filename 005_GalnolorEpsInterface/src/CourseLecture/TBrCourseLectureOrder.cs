/*
 * Pairs one BrCourseLectureField with a BoOrderEnum sort direction, held in the inherited
 * OrderField and OrderType properties. An order can be built empty, from a field and a direction,
 * or as a copy of another order, and Clone returns that copy with the same field and direction.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.CourseLecture
{
    /// <summary>
    /// TBrCourseLectureOrder
    /// </summary>
    public class TBrCourseLectureOrder : Galnolor.CoBusiness.TBoFieldOrder<BrCourseLectureField>
    {
        #region Constructor Functions

        /// <summary>
        /// 缺省构造函数
        /// </summary>
        public TBrCourseLectureOrder()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="field">列变量</param>
        /// <param name="order">排序类型.</param>
        public TBrCourseLectureOrder(
            BrCourseLectureField field,
            Galnolor.CoBusiness.BoOrderEnum order
            )
        {
            // Both arguments are stored unchanged; neither is validated.
            OrderField = field;

            OrderType = order;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">对象引用</param>
        public TBrCourseLectureOrder(TBrCourseLectureOrder reference)
            : this()
        {
            // A null reference leaves the copy with the defaults from the empty constructor, which
            // this constructor chains to.
            if(reference != null)
            {
                OrderField = reference.OrderField;

                OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// SERIALIZATION INTERNAL USING
        /// </summary>
        protected TBrCourseLectureOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrCourseLectureOrder(this);
        }

        #endregion
    }

}
