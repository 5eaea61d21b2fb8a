/*
 * Holds the sort conditions used when secrecy level records are queried, as a list of
 * TBrSecrecyLevelOrder items on top of the generic TBoFieldOrders base. A set can be built empty,
 * from a params list of orders, from another set, or from serialized data, and Clone goes through
 * the copy constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.SecrecyLevel
{
    /// <summary>密级业务数据排序集：密级记录查询时的排序条件集。</summary>
    public class TBrSecrecyLevelOrders : TBoFieldOrders<BrSecrecyLevelField,TBrSecrecyLevelOrder>
    {
        /// <summary>默认构造函数</summary>
        public TBrSecrecyLevelOrders()
        {
        }

        /// <summary>默认构造函数</summary>
        public TBrSecrecyLevelOrders(params TBrSecrecyLevelOrder [] orders)
            : this()
        {
            // A null array leaves the set empty. Otherwise the orders are added in the order they
            // appear in the array.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length;i++)
                    Add(orders[i]);
            }
        }

        /// <summary>默认复制构造函数</summary>
        public TBrSecrecyLevelOrders(TBrSecrecyLevelOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each element is cloned and cast to TBrSecrecyLevelOrder before it is added. A
                // null reference leaves the new set empty.
                for (int i = 0; i < reference.Count;i++)
                    Add((TBrSecrecyLevelOrder)reference[i].Clone());
            }
        }

        /// <summary>默认反序列化构造函数</summary>
        public TBrSecrecyLevelOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>复制对象</summary>
        public override object Clone()
        {
            // Returns a new set that the copy constructor fills.
            return new TBrSecrecyLevelOrders(this);
        }
    }
}
