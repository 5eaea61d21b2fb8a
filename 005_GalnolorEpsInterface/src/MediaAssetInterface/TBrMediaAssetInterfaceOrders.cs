/*
 * Keeps an ordered list of TBrMediaAssetInterfaceOrder sort rules over BrMediaAssetInterfaceField.
 * The params constructor stores the given rule objects themselves, so later edits to them show up
 * in this set. The copy constructor, which Clone uses, stores a clone of each rule instead, so the
 * copy and the source can change independently.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.MediaAssetInterface
{
    /// <summary>
    /// 实体组媒资组织排序集
    /// </summary> 
    public class TBrMediaAssetInterfaceOrders : TBoFieldOrders<BrMediaAssetInterfaceField, TBrMediaAssetInterfaceOrder>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrMediaAssetInterfaceOrders() : base() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders">实体组媒资组织排序数组</param>
        public TBrMediaAssetInterfaceOrders(params TBrMediaAssetInterfaceOrder[] orders)
            : this()
        {
            // A null array leaves the set empty.
            if (orders != null)
            {
                // Rules are added in array order, e.g. (a, b) gives a at index 0 and b at index 1.
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">实体组媒资组织排序集对象</param>
        public TBrMediaAssetInterfaceOrders(TBrMediaAssetInterfaceOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrMediaAssetInterfaceOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// Serialization constructor; unlike in the other classes it is public, and the base class
        /// restores the contents.
        /// </summary>
        public TBrMediaAssetInterfaceOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// 克隆
        /// </summary>
        public override object Clone()
        {
            return new TBrMediaAssetInterfaceOrders(this);
        }
    }
}
