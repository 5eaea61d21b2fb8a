/*
 * Holds one sort condition for task index queries: a BrTaskIndexField together with a BoOrderEnum
 * value, stored by the generic TBoFieldOrder base. It offers the usual constructors, including
 * copy and deserialization constructors, and Clone copies through the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.TaskIndex
{
    /// <summary>指标体系业务数据排序字段：任务栏映射数据排序。</summary>
    public class TBrTaskIndexOrder : TBoFieldOrder<BrTaskIndexField>
    {
        /// <summary>默认构造函数</summary>
        public TBrTaskIndexOrder()
        {
        }

        /// <summary>默认构造函数</summary>
        public TBrTaskIndexOrder(BrTaskIndexField field,BoOrderEnum order)
        {
            // Sets the sort field and the order value from the arguments.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>默认复制构造函数</summary>
        public TBrTaskIndexOrder(TBrTaskIndexOrder reference)
            : this()
        {
            // When the reference is null, both properties keep their base defaults.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>默认反序列化构造函数</summary>
        protected TBrTaskIndexOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>复制对象</summary>
        public override object Clone()
        {
            // Clone goes through the copy constructor, which copies both properties.
            return new TBrTaskIndexOrder(this);
        }
    }
}
