/*
 * Describes one sort instruction: which BrExamImportListField to sort on and the BoOrderEnum
 * direction, both stored in base class properties. An order can be made blank, from a field and
 * direction, from another order or from serialized data. Clone builds the new order through the
 * copy constructor.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamImportList
{
    /// <summary>
    /// These constructors set only OrderField and OrderType. Any other base state comes from the
    /// base constructors.
    /// </summary>
    public class TBrExamImportListOrder : TBoFieldOrder<BrExamImportListField>
    {
        #region Ctor
        /// <summary>
        /// 建構體檢資料匯入明細表排序實體。
        /// </summary>
        public TBrExamImportListOrder()
            : base()
        { }

        /// <summary>
        /// 建構體檢資料匯入明細表排序實體。
        /// </summary>
        /// <param name="field">要排序的欄位。</param>
        /// <param name="order">排序型態。</param>
        public TBrExamImportListOrder(BrExamImportListField field, BoOrderEnum order)
            : base()
        {
            // The field and direction are assigned after the base constructor has run, so they
            // replace whatever defaults it set.
            base.OrderField = field;
            base.OrderType = order;
        }

        /// <summary>
        /// 建構體檢資料匯入明細表排序實體。
        /// </summary>
        /// <param name="reference">複製的參考</param>
        public TBrExamImportListOrder(TBrExamImportListOrder reference)
            : this()
        {
            // With a null reference the new order keeps the defaults from the parameterless
            // constructor instead of throwing.
            if (reference != null)
            {
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }
        #endregion

        /// <summary>
        /// 從序列化資料建構體檢資料匯入明細表排序實體。
        /// </summary>
        /// <param name="info">在序列化時所需的資料。</param>
        /// <param name="context">來源及目的地。</param>
        protected TBrExamImportListOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 實作介面 ICloneable 的方法，用於複製體檢資料匯入明細表排序實體。
        /// </summary>
        /// <returns>一個自有的複製實體。</returns>
        public override object Clone()
        {
            // The copy carries the same field and direction as this order.
            return new TBrExamImportListOrder(this);
        }
    }
}
