/*
 * Holds an ordered list of sort items used when fetching the list of rotary acquisition settings.
 * It can be built from any number of items, from another list, or from serialized data. Copying
 * another list, and therefore Clone, clones every item rather than sharing them, so the two lists
 * can later be changed independently.
 */
using System;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.RotarySetInfo
{
    /// <summary>
    /// 表示获取旋转采集设置信息列表时的排序信息集合类。
    /// </summary>
    [Serializable]
    public class TBrRotarySetInfoOrders : Galnolor.CoBusiness.TBoFieldOrders<BrRotarySetInfoField, TBrRotarySetInfoOrder>
    {
        /// <summary>
        /// 初始化Allrun.EpsInterface.RotarySetInfo.TBrRotarySetInfoOrders的新实例。
        /// </summary>
        public TBrRotarySetInfoOrders()
            : base()
        {
        }

        /// <summary>
        /// 用排序信息初始化Allrun.EpsInterface.RotarySetInfo.TBrRotarySetInfoOrders的新实例。
        /// </summary>
        /// <param name="orders">排序信息数组。</param>
        public TBrRotarySetInfoOrders(params TBrRotarySetInfoOrder[] orders)
            : this()
        {
            // A null array, like a params call with no arguments, gives an empty collection rather
            // than throwing.
            if (orders != null)
            {
                // Items are added in array order, so new TBrRotarySetInfoOrders(a, b) holds a at
                // index 0 and b at index 1.
                for (int i = 0; i < orders.Length; i++)
                {
                    this.Add(orders[i]);
                }
            }
        }

        /// <summary>
        /// 用旋转采集设置信息排序列表初始化Allrun.EpsInterface.RotarySetInfo.TBrRotarySetInfoOrders类的新实例。
        /// </summary>
        /// <param name="reference">旋转采集设置信息排序列表。</param>
        public TBrRotarySetInfoOrders(TBrRotarySetInfoOrders reference)
            : this()
        {
            // A null source gives an empty list.
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Each item is cloned before it is added, so editing an item in the copy
                    // leaves the source's items untouched. The cast requires the item's Clone to
                    // return a TBrRotarySetInfoOrder.
                    this.Add((TBrRotarySetInfoOrder)reference[i].Clone());
                }
            }
        }

        /// <summary>
        /// 用序列化信息初始化Allrun.EpsInterface.RotarySetInfo.TBrRotarySetInfoOrders类的新实例。
        /// </summary>
        /// <param name="info">数据存储对象。</param>
        /// <param name="context">序列化上下文对象</param>
        public TBrRotarySetInfoOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 创建与Allrun.EpsInterface.RotarySetInfo.TBrRotarySetInfoOrders完全相同的对象副本。
        /// </summary>
        /// <returns>与当前对象相同的复制品。</returns>
        public override object Clone()
        {
            // This is a deep copy through the copy constructor: a new list holding cloned items in
            // the same order.
            return new TBrRotarySetInfoOrders(this);
        }
    }
}
