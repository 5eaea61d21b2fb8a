/*
 * Holds a list of TBrUserInfoOrder sort keys over BrUserInfoField for User records. It can be
 * built empty, from a params array of orders, from another list, or by deserialization. Clone goes
 * through the copy constructor, which clones each order.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.EpsInterface.User;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.User.User
{
    /// <summary>
    /// 功能领域对象集合类 User 
    /// <para>用户信息</para>
    /// </summary>
    public class TBrUserInfoOrders : TBoFieldOrders <BrUserInfoField,TBrUserInfoOrder>
    {

        /// <summary>
        /// 缺省构造器。
        /// </summary>
        public TBrUserInfoOrders()
            : base()
        {
        }

        /// <summary>
        /// 构造器。
        /// </summary>
        /// <param name="orders"> TBrUserInfoOrder 字段排序表达式数组。</param>
        public TBrUserInfoOrders(params TBrUserInfoOrder[] orders)
            : this()
        {
            // An explicit null array is skipped, leaving the list as the default constructor made
            // it.
            if (null == orders)
                return;
            // Orders are added through base.Add in array order, so the first argument sits at
            // index 0.
            for (int i = 0; i < orders.Length; i++)
                base.Add(orders[i]);
        }

        /// <summary>
        /// 复制构造器。
        /// </summary>
        /// <param name="reference">需要复制的TBrUserInfoOrders实例。</param>
        public TBrUserInfoOrders(TBrUserInfoOrders reference)
            : this()
        {
            if (null == reference)
                return;
            // Adds a Clone of each source order, not the order itself. Every item must be a
            // TCoExchangeable, or the as-cast gives null and Clone throws.
            for (int i = 0; i < reference.Count; i++)
                base.Add((TBrUserInfoOrder)(reference[i] as TCoExchangeable).Clone());
        }

        /// <summary>
        /// 序列化构造器。
        /// </summary>
        /// <param name="info">SerializationInfo。</param>
        /// <param name="context">StreamingContext。</param>
        public TBrUserInfoOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }



        /// <summary>
        ///克隆
        /// </summary>
        /// <returns>克隆体</returns> 
        public override object Clone()
        {
            return new TBrUserInfoOrders(this);
        }
    }
}
