using System.Runtime.Serialization;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TeacherWage
{
    /// <summary>
    /// 教师薪金序表
    /// </summary>
    public class TBrWageListOrder : TBoFieldOrder<BrWageListField>
    {
        /// <summary>
        /// 构造
        /// </summary>
        public TBrWageListOrder()
        {
        }
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="field"></param>
        /// <param name="order"></param>
        public TBrWageListOrder(BrWageListField field, BoOrderEnum order)
        {
            // Sets the sort field and direction directly on the base; this constructor does not
            // chain to the parameterless one.
            base.OrderField = field;
            base.OrderType = order;
        }

        /// <summary>
        /// 复制构造
        /// </summary>
        /// <param name="reference"></param>
        public TBrWageListOrder(TBrWageListOrder reference)
            : this()
        {
            // A null reference leaves the order at whatever the parameterless constructor and base
            // give.
            if (reference != null)
            {
                // Copies only the field and the direction, which are the two values that make up
                // an order.
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// 序列构造
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrWageListOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 对象复制
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // Returns an independent order object holding the same field and direction.
            return new TBrWageListOrder(this);
        }
    }
}
