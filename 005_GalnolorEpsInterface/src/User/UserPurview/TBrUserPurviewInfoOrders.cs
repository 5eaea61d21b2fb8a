/*
 * Holds an ordered list of TBrUserPurviewInfoOrder sort keys for the account authorization table,
 * on top of the generic TBoFieldOrders base. Entries come from a params array, from another list
 * where each entry is cloned, or from serialization data that the base class handles. Clone reuses
 * the copy constructor, so changes to the list structure of a copy do not affect its source.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.User.UserPurview
{
    /// <summary>
    /// 帐户授权({eddcacad-d9bf-46dd-8281-6dfe16f79c4a})表字段排序集合类
    /// <para>帐户授权字段排序集合</para>
    /// </summary>
    public class TBrUserPurviewInfoOrders : TBoFieldOrders<BrUserPurviewInfoField, TBrUserPurviewInfoOrder>
    {
        /// <summary>
        /// 无参构造函数
        /// <para>构造函数</para>
        /// </summary>
        public TBrUserPurviewInfoOrders() : base()
        {

        }

        /// <summary>
        /// 带参构造函数
        /// <para>带参构造函数</para>
        /// </summary>
        /// <param name="orders">表字段排序实例数组</param>
        public TBrUserPurviewInfoOrders(params TBrUserPurviewInfoOrder[] orders) : this()
        {
            // With a null array nothing is added; with no arguments the params array is empty, so
            // the loop runs zero times.
            if (orders != null)
            {
                for (int i = 0; i < orders.Length; i++)
                    this.Add(orders[i]);
            }
        }

        /// <summary>
        /// 拷贝构造函数
        /// <para>拷贝构造函数</para>
        /// </summary>
        /// <param name="reference">表字段排序集合的实例</param>
        public TBrUserPurviewInfoOrders(TBrUserPurviewInfoOrders reference)
            : this()
        {
            // A null reference gives an empty list rather than throwing.
            if (reference != null)
            {
                // Entries are cloned one by one in index order and cast back to
                // TBrUserPurviewInfoOrder, and that cast throws InvalidCastException if Clone
                // yields another type.
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrUserPurviewInfoOrder)reference[i].Clone());
            }
        }

        /// <summary>
        /// 序列化构造函数
        /// <para>序列化构造函数</para>
        /// </summary>
        /// <param name="info">序列化信息</param>
        /// <param name="context">序列化对象</param>
        public TBrUserPurviewInfoOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

        }

        /// <summary>
        /// 复制对象
        /// <para>复制对象</para>
        /// </summary>
        /// <returns>值</returns>
        public override object Clone()
        {
            // The copy constructor builds the result, so each entry in the copy comes from that
            // entry's own Clone.
            return new TBrUserPurviewInfoOrders(this);
        }
    }
}
