/*
 * Holds a list of sort orders over BrExamWarningField, which can be built empty, from loose
 * orders, from another set or from serialized data. Copying from another set clones each order,
 * and Clone reuses that path. The params constructor adds the passed orders without cloning them.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamWarning
{
    /// <summary>
    /// 重大異常集，其元素為 Galnolor.EpsInterface.ExamWarning.TBrExamWarningOrder。
    /// </summary>
    public class TBrExamWarningOrders : TBoFieldOrders<BrExamWarningField, TBrExamWarningOrder>
    {
        #region Ctor
        /// <summary>
        /// 建構集合實體。
        /// </summary>
        public TBrExamWarningOrders()
            : base()
        { }

        /// <summary>
        /// 建構集合實體，其內容為複製引數。
        /// </summary>
        /// <param name="orders">要複製的集合</param>
        public TBrExamWarningOrders(params TBrExamWarningOrder[] orders)
            : this()
        {
            // A null array is skipped, giving an empty set. Otherwise the orders are added in the
            // order they were passed.
            if (orders != null) for (int i = 0; i < orders.Length; i++) this.Add(orders[i]);
        }

        /// <summary>
        /// 建構集合實體，其內容為複製引數。
        /// </summary>
        /// <param name="reference">要複製的集合</param>
        public TBrExamWarningOrders(TBrExamWarningOrders reference)
            : this()
        {
            // A null source leaves the set empty. Otherwise each order is cloned and cast back
            // before it is added, so the copy does not hold the source's own elements.
            if (reference != null)
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrExamWarningOrder)reference[i].Clone());
        }
        #endregion

        /// <summary>
        /// 從序列化資料建構重大異常集實體。
        /// </summary>
        /// <param name="info">在序列化時所需的資料。</param>
        /// <param name="context">來源及目的地。</param>
        public TBrExamWarningOrders(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 實作介面 ICloneable 的方法，用於複製重大異常集實體。
        /// </summary>
        /// <returns>一個自有的複製實體</returns>
        public override object Clone()
        {
            // Delegates to the set-copy constructor, so the clone has the same sequence of orders,
            // each one cloned.
            return new TBrExamWarningOrders(this);
        }
    }
}
