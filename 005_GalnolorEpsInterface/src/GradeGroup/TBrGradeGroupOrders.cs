/*
 * Holds an ordered set of TBrGradeGroupOrder items on top of TBoFieldOrders, typed by
 * BrGradeGroupField. It is filled either from a params array, whose items are added as given, or
 * from another collection, whose items are each cloned. Clone goes through that copying
 * constructor, so a clone shares no order objects with its source.
 */
namespace Galnolor.EpsInterface.GradeGroup
{
    using Galnolor.CoBusiness;
    using Galnolor.CoCommon;
    using Galnolor.CoDatabase;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// 分级组排序.
    /// </summary>
    public class TBrGradeGroupOrders : TBoFieldOrders<BrGradeGroupField, TBrGradeGroupOrder>
    {
        #region 构造函数

        /// <summary>
        /// 构造方法 TBrGradeGroupOrders
        /// </summary>
        public TBrGradeGroupOrders() : base() { }

        /// <summary>
        /// 构造方法 TBrGradeGroupOrders
        /// </summary>
        /// <param name="orders">排序数组</param>
        public TBrGradeGroupOrders(params TBrGradeGroupOrder[] orders)
            : this()
        {
            // A null array leaves the collection empty; calling with no arguments passes an empty
            // array, and the loop then runs zero times.
            if (orders != null)
            {
                for (int nIndex = 0; nIndex < orders.Length; nIndex++)
                {
                    base.Add(orders[nIndex]);
                }
            }
        }

        /// <summary>
        /// 构造方法TBrGradeGroupOrders
        /// </summary>
        /// <param name="reference">引用对象.</param>
        public TBrGradeGroupOrders(TBrGradeGroupOrders reference)
            : this()
        {
            if (reference != null)
            {
                for (int nIndex = 0; nIndex < reference.Count; nIndex++)
                {
                    // Each source item is cloned through TCoExchangeable before it is added, so
                    // later edits to the copy's orders do not reach the source; an item that is
                    // not a TCoExchangeable would throw InvalidCastException here.
                    base.Add((TBrGradeGroupOrder)((TCoExchangeable)reference[nIndex]).Clone());
                }
            }
        }

        /// <summary>
        /// 构造方法 TBrGradeGroupOrders
        /// </summary>
        /// <param name="info">序列化信息.</param>
        /// <param name="context">序列化上下文.</param>
        public TBrGradeGroupOrders(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        #endregion 构造函数

        #region 成员方法

        /// <summary>
        /// 克隆.
        /// </summary>
        /// <returns>对象.</returns>
        public override object Clone()
        {
            return new TBrGradeGroupOrders(this);
        }

        #endregion 成员方法
    }
}
