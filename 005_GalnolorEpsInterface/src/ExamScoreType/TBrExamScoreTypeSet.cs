/*
 * Holds a record set of TBrExamScoreType items, which can be built empty, copied from another set
 * or restored from serialized data. Copying clones each record, and Clone reuses that copy
 * constructor. A cloned set therefore has its own record objects in the same order.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ExamScoreType
{
    /// <summary>
    /// 成績類型集，其內容元素為 Galnolor.EpsInterface.ExamScoreType.TBrExamScoreType。
    /// </summary>
    [Serializable]
    public class TBrExamScoreTypeSet : TBoRecordSet<TBrExamScoreType>
    {
        #region Ctor
        /// <summary>
        /// 建構成績類型集實體。
        /// </summary>
        public TBrExamScoreTypeSet()
            : base()
        { }

        /// <summary>
        /// 成績類型集實體，其內容為複製引數。
        /// </summary>
        /// <param name="reference">複製的集合</param>
        public TBrExamScoreTypeSet(TBrExamScoreTypeSet reference)
            : base()
        {
            // Returning early on null gives an empty set instead of an exception.
            if (reference == null) return;
            // Each record's Clone result is cast back to TBrExamScoreType before it is added, and
            // index order is preserved.
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrExamScoreType)reference[i].Clone());
        }
        #endregion

        /// <summary>
        /// 從序列化資料建構成績類型集實體。
        /// </summary>
        /// <param name="info">在序列化時所需的資料。</param>
        /// <param name="context">來源及目的地。</param>
        protected TBrExamScoreTypeSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 實作介面 ICloneable 的方法，用於複製成績類型集實體。
        /// </summary>
        /// <returns>一個自有的複製實體。</returns>
        public override object Clone()
        {
            // The returned object is a new set built by the copy constructor above.
            return new TBrExamScoreTypeSet(this);
        }
    }
}
