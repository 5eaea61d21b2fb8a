/*
 * Holds one sort condition for student enrollment change queries, made of a field of
 * BrStudentEnrollChangeField and a BoOrderEnum value, on top of the generic TBoFieldOrder base. An
 * order can be built empty, from a field and an order value, from another order, or from
 * serialized data. Clone goes through the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentEnrollChange
{
    /// <summary>学籍异动业务数据排序字段：学籍异动排序。</summary>
    public class TBrStudentEnrollChangeOrder : TBoFieldOrder<BrStudentEnrollChangeField>
    {
        /// <summary>默认构造函数</summary>
        public TBrStudentEnrollChangeOrder()
        {
        }

        /// <summary>默认构造函数</summary>
        public TBrStudentEnrollChangeOrder(BrStudentEnrollChangeField field,BoOrderEnum order)
        {
            // Sets both base properties straight from the arguments. This constructor does not
            // chain to the parameterless one.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>默认复制构造函数</summary>
        public TBrStudentEnrollChangeOrder(TBrStudentEnrollChangeOrder reference)
            : this()
        {
            // When the reference is null, both properties keep the values the base class gives
            // them.
            if (reference != null)
            {
                // Copies the field first and then the order value, as the two-argument constructor
                // does.
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>默认反序列化构造函数</summary>
        protected TBrStudentEnrollChangeOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>复制对象</summary>
        public override object Clone()
        {
            return new TBrStudentEnrollChangeOrder(this);
        }
    }
}
