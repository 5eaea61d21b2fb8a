/*
 * Holds the sort conditions used when service heartbeat records are queried, as a list of
 * TBrServiceHeartbeatOrder items kept by the generic TBoFieldOrders base. A set can be built
 * empty, from a params list, from another set with each element cloned, or from serialization
 * data; Clone reuses the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ServiceHeartbeat
{
    /// <summary>服务心跳业务数据排序集：服务心跳记录查询时的排序条件集。</summary>
    public class TBrServiceHeartbeatOrders : TBoFieldOrders<BrServiceHeartbeatField,TBrServiceHeartbeatOrder>
    {
        /// <summary>默认构造函数</summary>
        public TBrServiceHeartbeatOrders()
        {
        }

        /// <summary>默认构造函数</summary>
        public TBrServiceHeartbeatOrders(params TBrServiceHeartbeatOrder [] orders)
            : this()
        {
            // When the params array is null, nothing is added and the set stays empty.
            if (orders != null)
            {
                // Elements are added by index, so the set keeps the order in which the arguments
                // were passed.
                for (int i = 0; i < orders.Length;i++)
                    Add(orders[i]);
            }
        }

        /// <summary>默认复制构造函数</summary>
        public TBrServiceHeartbeatOrders(TBrServiceHeartbeatOrders reference)
            : this()
        {
            if (reference != null)
            {
                // The elements go through Clone and a cast, not a plain Add of the same objects. A
                // null reference yields an empty set.
                for (int i = 0; i < reference.Count;i++)
                    Add((TBrServiceHeartbeatOrder)reference[i].Clone());
            }
        }

        /// <summary>默认反序列化构造函数</summary>
        public TBrServiceHeartbeatOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>复制对象</summary>
        public override object Clone()
        {
            return new TBrServiceHeartbeatOrders(this);
        }
    }
}
