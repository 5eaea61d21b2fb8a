/*
 * Keeps a set of BrEstablishmentPostField elements, which can be built empty, from an array, from
 * another set or from serialized data. Unlike the order sets, the set-copy constructor here adds
 * each source element as it is, with no Clone call. Clone relies on that same constructor.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.EstablishmentPost
{
    /// <summary>
    /// 系統配置校對表欄位集，其元素為 Galnolor.EpsInterface.EstablishmentPost.BrEstablishmentPostField。
    /// </summary>
    public class TBrEstablishmentPostFields : TBoFields<BrEstablishmentPostField>
    {
        #region Ctor
        /// <summary>
        /// 建構系統配置校對表欄位集實體。
        /// </summary>
        public TBrEstablishmentPostFields()
            : base()
        { }

        /// <summary>
        /// 建構系統配置校對表欄位集實體，其內容為複製引數。
        /// </summary>
        /// <param name="fields">要複製的集合</param>
        public TBrEstablishmentPostFields(params BrEstablishmentPostField[] fields)
            : this()
        {
            // A null array is skipped and yields an empty set. Otherwise the elements are added
            // one by one in array order.
            if (fields != null) for (int i = 0; i < fields.Length; i++) this.Add(fields[i]);
        }

        /// <summary>
        /// 建構系統配置校對表欄位集實體，其內容為複製引數。
        /// </summary>
        /// <param name="reference">要複製的集合</param>
        public TBrEstablishmentPostFields(TBrEstablishmentPostFields reference)
            : this()
        {
            // Elements go in by index in source order without a Clone call. A null source leaves
            // the set empty.
            if (reference != null)
                for (int i = 0; i < reference.Count; i++)
                    this.Add(reference[i]);
        }
        #endregion

        /// <summary>
        /// 從序列化資料建構系統配置校對表欄位集實體。
        /// </summary>
        /// <param name="info">在序列化時所需的資料。</param>
        /// <param name="context">來源及目的地。</param>
        protected TBrEstablishmentPostFields(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 實作介面 ICloneable 的方法，用於複製系統配置校對表欄位集實體。
        /// </summary>
        /// <returns>一個自有的複製實體</returns>
        public override object Clone()
        {
            // Returns a new container filled by the set-copy constructor, holding the same
            // elements in the same order.
            return new TBrEstablishmentPostFields(this);
        }
    }
}
