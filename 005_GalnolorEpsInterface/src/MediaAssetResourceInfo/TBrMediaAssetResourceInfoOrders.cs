/*
 * Keeps an ordered list of TBrMediaAssetResourceInfoOrder sort rules over
 * BrMediaAssetResourceInfoField, built empty, from a params array or from another set. Rules from
 * the array are stored by reference. The copy constructor, which Clone relies on, adds a clone of
 * every source rule, so editing rules in the copy leaves the original set unchanged.
 */
using System.Runtime.Serialization;

using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.MediaAssetResourceInfo
{
    /// <summary>
    /// 实体组媒资资源信息排序集
    /// </summary> 
    public class TBrMediaAssetResourceInfoOrders : TBoFieldOrders<BrMediaAssetResourceInfoField, TBrMediaAssetResourceInfoOrder>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrMediaAssetResourceInfoOrders() : base() { }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders">实体组媒资资源信息排序数组</param>
        public TBrMediaAssetResourceInfoOrders(params TBrMediaAssetResourceInfoOrder[] orders)
            : this()
        {
            // With null passed as the array, no rules are added.
            if (orders != null)
            {
                // Array order is kept as list order.
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">实体组媒资资源信息排序集对象</param>
        public TBrMediaAssetResourceInfoOrders(TBrMediaAssetResourceInfoOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each rule is cloned and cast back from object before it is added.
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrMediaAssetResourceInfoOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// Public serialization constructor; the base class rebuilds the contents.
        /// </summary>
        public TBrMediaAssetResourceInfoOrders(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// 克隆
        /// </summary>
        public override object Clone()
        {
            return new TBrMediaAssetResourceInfoOrders(this);
        }
    }
}
