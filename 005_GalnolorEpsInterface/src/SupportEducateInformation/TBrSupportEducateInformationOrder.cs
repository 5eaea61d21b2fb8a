/*
 * Holds one sort condition for queries on education support statistics, made of a
 * BrSupportEducateInformationField and a BoOrderEnum value, on top of the generic TBoFieldOrder
 * base. An order can be built empty, from a field and an order value, from another order, or from
 * serialized data. Clone goes through the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SupportEducateInformation
{
    /// <summary>教育资助状况统计业务数据排序字段：资助信息排序。</summary>
    public class TBrSupportEducateInformationOrder : TBoFieldOrder<BrSupportEducateInformationField>
    {
        /// <summary>默认构造函数</summary>
        public TBrSupportEducateInformationOrder()
        {
        }

        /// <summary>默认构造函数</summary>
        public TBrSupportEducateInformationOrder(BrSupportEducateInformationField field,BoOrderEnum order)
        {
            // Both values are taken from the arguments as given. This constructor does not chain
            // to the parameterless one.
            OrderField = field;
            OrderType = order;
        }

        /// <summary>默认复制构造函数</summary>
        public TBrSupportEducateInformationOrder(TBrSupportEducateInformationOrder reference)
            : this()
        {
            // A null reference skips the copy, so the new order keeps the defaults from the base
            // class.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        /// <summary>默认反序列化构造函数</summary>
        protected TBrSupportEducateInformationOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>复制对象</summary>
        public override object Clone()
        {
            // Returns a new order that holds the same field and order value.
            return new TBrSupportEducateInformationOrder(this);
        }
    }
}
