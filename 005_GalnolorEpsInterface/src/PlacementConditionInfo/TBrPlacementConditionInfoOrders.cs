/*
 * Keeps an ordered list of TBrPlacementConditionInfoOrder sort conditions on top of
 * TBoFieldOrders. The list is built from a params array or from another list. Clone uses the
 * copying path, which clones each condition.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.PlacementConditionInfo
{
    /// <summary>排序集合</summary>
    public class TBrPlacementConditionInfoOrders : TBoFieldOrders<BrPlacementConditionInfoField, TBrPlacementConditionInfoOrder>
    {
        /// <summary>构造方法</summary>
        public TBrPlacementConditionInfoOrders() { }

        /// <summary>构造方法</summary>
        /// <param name="orders">待添加排序条件</param>
        public TBrPlacementConditionInfoOrders(params TBrPlacementConditionInfoOrder[] orders) : this()
        {
            // A null array leaves the list empty. Otherwise the array's own instances are appended
            // in argument order, without cloning.
            if (orders != null)
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
        }


        /// <summary>构造方法</summary>
        /// <param name="reference">待拷贝对象</param>
        public TBrPlacementConditionInfoOrders(TBrPlacementConditionInfoOrders reference) : this()
        {
            // A null source leaves the list empty. Otherwise each condition is cloned, so the new
            // list holds new condition objects with the same OrderField and OrderType, in the same
            // order.
            if (reference == null) return;
            for (int i = 0; i < reference.Count; i++)
                Add((TBrPlacementConditionInfoOrder)reference[i].Clone());
        }

        /// <summary>构造方法</summary>
        /// <param name="info">对象序列化所需的数据</param>
        /// <param name="context">序列化流的源流和目标流</param>
        public TBrPlacementConditionInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }


        /// <summary>将当前实例拷贝到一个新的实例</summary><returns>新实例</returns>
        public override object Clone()
        {
            return new TBrPlacementConditionInfoOrders(this);
        }
    }
}
