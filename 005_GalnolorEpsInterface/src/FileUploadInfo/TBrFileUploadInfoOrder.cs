/*
 * Describes one sort instruction over BrFileUploadInfoField: the field to sort on and a
 * BoOrderEnum direction, both kept in base class properties. An order can be created blank, from a
 * field and direction, from another order or from serialized data. Clone builds the new order
 * through the copy constructor.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.FileUploadInfo
{
    /// <summary>
    /// These constructors set only the inherited OrderField and OrderType. Other base state comes
    /// from the base constructors.
    /// </summary>
    public class TBrFileUploadInfoOrder : TBoFieldOrder<BrFileUploadInfoField>
    {
        #region Ctor
        /// <summary>
        /// 建構檔案上傳排序實體。
        /// </summary>
        public TBrFileUploadInfoOrder()
            : base()
        { }

        /// <summary>
        /// 建構檔案上傳排序實體。
        /// </summary>
        /// <param name="field">要排序的欄位。</param>
        /// <param name="order">排序型態。</param>
        public TBrFileUploadInfoOrder(BrFileUploadInfoField field, BoOrderEnum order)
            : base()
        {
            // Assigned after base() runs, so the given field and direction replace any defaults.
            base.OrderField = field;
            base.OrderType = order;
        }

        /// <summary>
        /// 建構檔案上傳排序實體。
        /// </summary>
        /// <param name="reference">複製的參考</param>
        public TBrFileUploadInfoOrder(TBrFileUploadInfoOrder reference)
            : this()
        {
            // A null reference leaves the defaults from the parameterless constructor in place.
            if (reference != null)
            {
                base.OrderField = reference.OrderField;
                base.OrderType = reference.OrderType;
            }
        }
        #endregion

        /// <summary>
        /// 從序列化資料建構檔案上傳排序實體。
        /// </summary>
        /// <param name="info">在序列化時所需的資料。</param>
        /// <param name="context">來源及目的地。</param>
        protected TBrFileUploadInfoOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 實作介面 ICloneable 的方法，用於複製檔案上傳排序實體。
        /// </summary>
        /// <returns>一個自有的複製實體。</returns>
        public override object Clone()
        {
            // The copy gets this order's field and direction.
            return new TBrFileUploadInfoOrder(this);
        }
    }
}
