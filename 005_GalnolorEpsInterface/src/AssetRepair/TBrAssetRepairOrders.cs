using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.AssetRepair
{
    /// <summary>
    /// TBrAssetRepair 排序顺序对象。
    /// </summary>
    public class TBrAssetRepairOrders : TBoFieldOrders<BrAssetRepairField, TBrAssetRepairOrder>
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public TBrAssetRepairOrders()
        {
        }

        /// <summary>
        /// 构造函数。
        /// </summary>
        /// <param name="orders">字段排序构成的集合。</param>
        public TBrAssetRepairOrders(params TBrAssetRepairOrder[] orders)
            : this()
        {
            // Passing null explicitly for the params array leaves the collection empty.
            if (orders != null)
            {
                // Orders go in by argument order and are not cloned, so the caller's order objects
                // are shared.
                for (int i = 0; i < orders.Length; i++)
                    Add(orders[i]);
            }
        }

        /// <summary>
        /// 克隆已知的排序顺序对象，创建一个新的当前 TBrAssetRepair 排序顺序对象的相同副本。
        /// </summary>
        /// <param name="reference">已知的排序顺序对象。</param>
        public TBrAssetRepairOrders(TBrAssetRepairOrders reference)
            : this()
        {
            // A null reference yields an empty collection.
            if (reference != null)
            {
                // In contrast to the params constructor, each order is added as its Clone result,
                // and the source order of entries is kept.
                for (int i = 0; i < reference.Count; i++)
                    Add((TBrAssetRepairOrder)reference[i].Clone());
            }
        }

        /// <summary>
        ///  从指定目标类型中初始化从 SerializableAttribute 属性标记的类或从 Boolean 属性的传递上下文的 System.Collections.ObjectModel.Collection`1 类的新实例。
        /// </summary>
        /// <param name="info">一个 System.Runtime.Serialization.SerializationInfo 包含填充信息的对象序列化 System.Collections.ObjectModel.Collection`1 实例。</param>
        /// <param name="context">目标类型和 System.Runtime.Serialization.SerializationInfo 的结构。保留集合并提供流功能。</param>
        public TBrAssetRepairOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region ICloneable 成员

        /// <summary>
        /// 克隆当前排序顺序对象，创建一个新的当前排序顺序对象的相同副本。
        /// </summary>
        /// <returns>克隆后生成的新的排序顺序对象。</returns>
        public override Object Clone()
        {
            // Clone relies on the copy constructor, so the copy holds the same orders in the same
            // sequence.
            return new TBrAssetRepairOrders(this);
        }

        #endregion
    }
}
