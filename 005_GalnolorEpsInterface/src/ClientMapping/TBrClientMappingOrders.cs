/*
 * Holds an ordered list of sort keys for client mapping records. Entries go in through Add, either
 * from a params array or by cloning each entry of another collection. Clone reuses that copying
 * constructor, so the copy owns its own order objects.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.ClientMapping
{
    /// <summary> 
    /// BrClientMapping排序类型集合 
    /// 内部集成List<BrClientMappingOrder> 
    /// </summary>
    public class TBrClientMappingOrders : TBoFieldOrders<BrClientMappingField, TBrClientMappingOrder>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrClientMappingOrders()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrClientMappingOrders(params TBrClientMappingOrder[] orders)
            : this()
        {
            // A null array, such as an explicit null argument, leaves the collection empty. The
            // array's entries are added as they are, so the caller's order objects are shared, not
            // copied.
            if (orders == null) return;

            for (int i = 0; i < orders.Length; i++)
                Add(orders[i]);
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrClientMappingOrders(TBrClientMappingOrders reference)
            : this()
        {
            if (reference == null) return;

            // Cloning each entry means later changes to the source's orders do not show up in this
            // copy.
            for (int i = 0; i < reference.Count; i++)
                Add((TBrClientMappingOrder)reference[i].Clone());
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrClientMappingOrders(SerializationInfo info, StreamingContext context): base(info, context)
        {
        }

        public override object Clone()
        {
            return new TBrClientMappingOrders(this);
        }
    }
}
