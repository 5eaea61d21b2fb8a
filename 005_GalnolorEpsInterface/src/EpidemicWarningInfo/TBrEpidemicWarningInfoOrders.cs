/*
 * Holds a list of sort orders over BrEpidemicWarningInfoField, which can be built empty, from
 * loose orders, from another set or from serialized data. Clone goes through the set-copy
 * constructor, so a cloned set is filled with clones of each order. The params constructor adds
 * the caller's order objects without calling Clone.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.EpidemicWarningInfo
{
    /// <summary>
    /// 重大異常集，其元素為 Galnolor.EpsInterface.EpidemicWarningInfo.TBrEpidemicWarningInfoOrder。
    /// </summary>
    public class TBrEpidemicWarningInfoOrders : TBoFieldOrders<BrEpidemicWarningInfoField, TBrEpidemicWarningInfoOrder>
    {
        #region Ctor
        /// <summary>
        /// 建構集合實體。
        /// </summary>
        public TBrEpidemicWarningInfoOrders()
            : base()
        { }

        /// <summary>
        /// 建構集合實體，其內容為複製引數。
        /// </summary>
        /// <param name="orders">要複製的集合</param>
        public TBrEpidemicWarningInfoOrders(params TBrEpidemicWarningInfoOrder[] orders)
            : this()
        {
            // A null array leaves the set empty. Otherwise each order is added in array order,
            // with no Clone call here, unlike the set-copy constructor below.
            if (orders != null) for (int i = 0; i < orders.Length; i++) this.Add(orders[i]);
        }

        /// <summary>
        /// 建構集合實體，其內容為複製引數。
        /// </summary>
        /// <param name="reference">要複製的集合</param>
        public TBrEpidemicWarningInfoOrders(TBrEpidemicWarningInfoOrders reference)
            : this()
        {
            // A null source gives an empty set. Otherwise each element is cloned and cast back to
            // the order type before it is added, so the new set holds clones rather than the
            // source's own elements.
            if (reference != null)
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrEpidemicWarningInfoOrder)reference[i].Clone());
        }
        #endregion

        /// <summary>
        /// 從序列化資料建構重大異常集實體。
        /// </summary>
        /// <param name="info">在序列化時所需的資料。</param>
        /// <param name="context">來源及目的地。</param>
        public TBrEpidemicWarningInfoOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 實作介面 ICloneable 的方法，用於複製重大異常集實體。
        /// </summary>
        /// <returns>一個自有的複製實體</returns>
        public override object Clone()
        {
            // Delegates to the set-copy constructor, so the result keeps this set's order of
            // elements but holds a clone of each one.
            return new TBrEpidemicWarningInfoOrders(this);
        }
    }
}
