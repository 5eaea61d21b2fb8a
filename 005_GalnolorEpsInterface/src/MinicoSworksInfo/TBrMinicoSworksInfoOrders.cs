/*
 * Stores TBrMinicoSworksInfoOrder sort entries in a TBoFieldOrders list. The list can be built
 * from a params array, copied from another list, or rebuilt by serialization, and Clone creates a
 * new list through the copy constructor.
 */
using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.MinicoSworksInfo
{
    public class TBrMinicoSworksInfoOrders : TBoFieldOrders<BrMinicoSworksInfoField, TBrMinicoSworksInfoOrder>
    {
        // 生成输出字段顺序列表的默认构造函数
        public TBrMinicoSworksInfoOrders()
        {
        }

        // 带有多个参数的构造函数
        public TBrMinicoSworksInfoOrders(params TBrMinicoSworksInfoOrder[] orders)
            : this()
        {
            // Null input leaves the list empty; each non-null array is walked from index 0, and
            // its order objects are added by reference in that order.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        // 复制构造函数
        public TBrMinicoSworksInfoOrders(TBrMinicoSworksInfoOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Entries are cloned and cast to TBrMinicoSworksInfoOrder one at a time, so the
                // order of entries is kept; a null entry in the source list would throw
                // NullReferenceException.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrMinicoSworksInfoOrder)reference[i].Clone());
            }
        }
        // 用于序列化的构造函数
        public TBrMinicoSworksInfoOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }
        // 复制 TBrMinicoSworksInfoOrders 的实例
        public override object Clone()
        {
            return new TBrMinicoSworksInfoOrders(this);
        }

    } //  class TBrMinicoSworksInfoOrders
} // namespace Galnolor.EpsInterface.MinicoSworksInfo
