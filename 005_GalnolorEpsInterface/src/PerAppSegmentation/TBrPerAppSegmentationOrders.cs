/*
 * Holds a list of segmentation sort items keyed by BrPerAppSegmentationField. Items can be passed
 * as a params array, copied from another list, or restored from serialized data. Copying adds each
 * item's Clone rather than the item itself.
 */
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PerAppSegmentation
{
    /// <summary>
    /// 排序列表类。
    /// </summary>
    public class TBrPerAppSegmentationOrders : Galnolor.CoBusiness.TBoFieldOrders<BrPerAppSegmentationField, TBrPerAppSegmentationOrder>
    {
        /// <summary>
        /// 实例化排序列表。
        /// </summary>
        public TBrPerAppSegmentationOrders()
            : base()
        { }

        /// <summary>
        /// 实例化排序列表并将参数作为排序项加入到排序列表。
        /// </summary>
        /// <param name="orders"></param>
        public TBrPerAppSegmentationOrders(params TBrPerAppSegmentationOrder[] orders)
            : this()
        {
            // An explicit null argument gives an empty list, and a call with no arguments passes
            // an empty array, which also adds nothing.
            if(orders != null) {
                // Items go through the base Add one at a time, in the order the arguments were
                // passed.
                for(int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
            }
        }

        /// <summary>
        /// 实例化排序列表，且其成员与参照相同。
        /// </summary>
        /// <param name="reference">被参照的排序列表实例。</param>
        public TBrPerAppSegmentationOrders(TBrPerAppSegmentationOrders reference)
            : this()
        {
            // A null reference yields an empty list instead of throwing.
            if(reference != null) {
                // Clone returns object, so each copy is cast back to the item type before it is
                // added.
                for(int i = 0; i < reference.Count; i++)
                    this.Add((TBrPerAppSegmentationOrder)(reference[i].Clone()));
            }
        }

        /// <summary>
        /// 实例化排序列表并通过序列化从指定的数据源中反序列化。
        /// </summary>
        /// <param name="info">用于序列化目标对象所需要的数据。</param>
        /// <param name="context">源和此序列化流的目标。</param>
        public TBrPerAppSegmentationOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 复制此实例。
        /// </summary>
        public override object Clone()
        {
            // Clone delegates to the copy constructor, so the result is a new list filled with
            // clones of this list's items.
            return new TBrPerAppSegmentationOrders(this);
        }
    }
}
