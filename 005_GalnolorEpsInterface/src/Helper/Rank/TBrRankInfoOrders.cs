/*
 * Holds a list of sort orders over BrRankInfoField, which can be built empty, from loose orders,
 * from another set or from serialized data. The set-copy constructor clones each element, and
 * Clone goes through it, so a cloned set holds its own order objects. Orders passed to the params
 * constructor are added without a Clone call.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.Helper.Rank
{
    /// <summary>
    /// 流動長度階層資訊集，其元素為 Galnolor.EpsInterface.Helper.Rank.TBrRankInfoOrder。
    /// </summary>
    public class TBrRankInfoOrders : TBoFieldOrders<BrRankInfoField, TBrRankInfoOrder>
    {
        #region Ctor
        /// <summary>
        /// 建構流動長度階層資訊集實體。
        /// </summary>
        public TBrRankInfoOrders()
            : base()
        { }

        /// <summary>
        /// 建構流動長度階層資訊集實體，其內容為複製引數。
        /// </summary>
        /// <param name="orders">要複製的集合</param>
        public TBrRankInfoOrders(params TBrRankInfoOrder[] orders)
            : this()
        {
            // A null array leaves the set empty. Otherwise each order is added in array order.
            if (orders != null) for (int i = 0; i < orders.Length; i++) this.Add(orders[i]);
        }

        /// <summary>
        /// 建構流動長度階層資訊集實體，其內容為複製引數。
        /// </summary>
        /// <param name="reference">要複製的集合</param>
        public TBrRankInfoOrders(TBrRankInfoOrders reference)
            : this()
        {
            // Each source element is cloned and cast to TBrRankInfoOrder before it is added,
            // keeping index order. A null source gives an empty set.
            if (reference != null)
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrRankInfoOrder)reference[i].Clone());
        }
        #endregion

        /// <summary>
        /// 從序列化資料建構流動長度階層資訊集實體。
        /// </summary>
        /// <param name="info">在序列化時所需的資料。</param>
        /// <param name="context">來源及目的地。</param>
        public TBrRankInfoOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 實作介面 ICloneable 的方法，用於複製流動長度階層資訊集實體。
        /// </summary>
        /// <returns>一個自有的複製實體</returns>
        public override object Clone()
        {
            // Returns a new set built by the set-copy constructor above.
            return new TBrRankInfoOrders(this);
        }
    }
}
