/*
 * Keeps an ordered set of sort items for student message info fields, built on the shared
 * field-orders base. A set can be made empty, from a params array of items, from another set, or
 * from serialized data. Clone runs through the copy constructor.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.StudentMessageInfo
{
    /// <summary> 留言信息排序集。
    /// </summary>
    public class TBrStudentMessageInfoOrders : Galnolor.CoBusiness.TBoFieldOrders<BrStudentMessageInfoField, TBrStudentMessageInfoOrder>
    {
        /// <summary> 新建实例。 </summary>
        public TBrStudentMessageInfoOrders()
            : base()
        {
        }

        /// <summary> 以一组排序项新建实例。
        /// <param name="orders">排序项</param></summary>
        public TBrStudentMessageInfoOrders(params TBrStudentMessageInfoOrder[] orders)
            : this()
        {
            // A null array, for example an explicit null argument, leaves the set empty instead of
            // failing.
            if (orders != null)
            {
                // Items are added in array order, which becomes the sort priority order.
                for (int i = 0; i < orders.Length; i++) base.Add(orders[i]);
            }
        }

        /// <summary> 构造排序集。
        /// <param name="reference">排序集引用。</param>
        /// </summary>
        public TBrStudentMessageInfoOrders(TBrStudentMessageInfoOrders reference)
            : this()
        {
            // A null reference yields an empty set; otherwise each item is added as its own Clone
            // result, in the source's order.
            if (reference != null)
                for (int i = 0; i < reference.Count; i++) base.Add((TBrStudentMessageInfoOrder)reference[i].Clone());
        }

        /// <summary> 用序列化数据和上下文初始化类的新实例。
        /// <param name="info">包含序列化数据的SerializationInfo对象。</param>
        /// <param name="context">包含序列化源的StreamingContext对象。</param>
        /// </summary>
        public TBrStudentMessageInfoOrders(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary> 创建当前实例的副本。 
        /// <returns>当前实例的副本。 </returns> 
        /// </summary>
        public override object Clone()
        {
            // Delegates to the copy constructor, so the copy holds cloned items.
            return new TBrStudentMessageInfoOrders(this);
        }
    }
}
