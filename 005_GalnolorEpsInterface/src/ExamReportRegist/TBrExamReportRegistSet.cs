/*
 * Holds a record set of TBrExamReportRegist items, which can be built empty, copied from another
 * set or restored from serialized data. The copy constructor clones every record, and Clone uses
 * that constructor. As a result, a cloned set holds clones of the records rather than the source's
 * own record objects.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ExamReportRegist
{
    /// <summary>
    /// 視力檢查內容集，其內容元素為 Galnolor.EpsInterface.ExamReportRegist.TBrExamReportRegist。
    /// </summary>
    [Serializable]
    public class TBrExamReportRegistSet : TBoRecordSet<TBrExamReportRegist>
    {
        #region Ctor
        /// <summary>
        /// 建構視力檢查內容集實體。
        /// </summary>
        public TBrExamReportRegistSet()
            : base()
        { }

        /// <summary>
        /// 視力檢查內容集實體，其內容為複製引數。
        /// </summary>
        /// <param name="reference">複製的集合</param>
        public TBrExamReportRegistSet(TBrExamReportRegistSet reference)
            : base()
        {
            // A null source returns early, leaving the empty set made by the base constructor.
            if (reference == null) return;
            // Records are cloned and cast one by one by index, so the copy keeps the source's
            // order.
            for (int i = 0; i < reference.Count; i++)
                this.Add((TBrExamReportRegist)reference[i].Clone());
        }
        #endregion

        /// <summary>
        /// 從序列化資料建構視力檢查內容集集合實體。
        /// </summary>
        /// <param name="info">在序列化時所需的資料。</param>
        /// <param name="context">來源及目的地。</param>
        protected TBrExamReportRegistSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// 實作介面 ICloneable 的方法，用於複製視力檢查內容集實體。
        /// </summary>
        /// <returns>一個自有的複製實體。</returns>
        public override object Clone()
        {
            return new TBrExamReportRegistSet(this);
        }
    }
}
