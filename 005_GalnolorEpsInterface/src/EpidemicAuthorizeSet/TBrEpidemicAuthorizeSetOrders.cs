/*
 * Keeps an ordered list of TBrEpidemicAuthorizeSetOrder sort entries keyed on
 * BrEpidemicAuthorizeSetField. The list can be built from an array, copied from another list, or
 * restored by serialization through the base class. The array constructor stores the given entries
 * themselves, while the copy constructor and Clone store a clone of each entry.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.EpidemicAuthorizeSet
{
    /// <summary>
    /// 业务接口卫监局管理员授权设置排序列表的集合
    /// </summary>
    public class TBrEpidemicAuthorizeSetOrders : TBoFieldOrders<BrEpidemicAuthorizeSetField, TBrEpidemicAuthorizeSetOrder>
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrEpidemicAuthorizeSetOrders() : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="orders">排序数组</param>
        public TBrEpidemicAuthorizeSetOrders(params TBrEpidemicAuthorizeSetOrder[] orders)
            : this()
        {
            // A null array leaves the list empty; calling with no arguments passes an empty array,
            // so the loop does nothing.
            if (orders != null)
            {
                for (int c = 0; c < orders.Length; c++) base.Add(orders[c]);
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">业务接口卫监局管理员授权设置排序列表的集合</param>
        public TBrEpidemicAuthorizeSetOrders(TBrEpidemicAuthorizeSetOrders reference)
            : this()
        {
            if (reference != null)
            {
                // Each entry is cloned before it is added, so the copy holds Clone results rather
                // than the source's entries, and a null reference gives an empty list.
                for (int c = 0; c < reference.Count; c++) base.Add((TBrEpidemicAuthorizeSetOrder)reference[c].Clone());
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">组合上下文</param>
        public TBrEpidemicAuthorizeSetOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 克隆当前业务接口卫监局管理员授权设置排序列表的集合
        /// </summary>
        /// <returns>业务接口卫监局管理员授权设置排序列表的集合的克隆副本</returns>
        public override object Clone()
        {
            return new TBrEpidemicAuthorizeSetOrders(this);
        }
    }
}
