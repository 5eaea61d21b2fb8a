/*
 * A serializable set of TBrScorExamImportList records built on TBoRecordSet. Its copy constructor
 * fills a new set with a clone of each element of the source, and Clone uses that constructor to
 * copy the set element by element.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Galnolor.CoDatabase;
using Galnolor.CoCommon;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScorExamImportList
{
    /// <summary>
    /// 成绩管理_导入用列表对象集合。
    /// </summary>
    [Serializable]
    public class TBrScorExamImportListSet : TBoRecordSet<TBrScorExamImportList>
    {
        public TBrScorExamImportListSet() : base() { }

        public TBrScorExamImportListSet(TBrScorExamImportListSet reference)
        {
            if (reference == null) return;
            for (int nIndex = 0; nIndex < reference.Count; nIndex++)
            {
                // Each element is cast to TCoExchangeable to reach Clone and then cast back to the
                // element type, so an element that is not TCoExchangeable throws
                // InvalidCastException.
                this.Add((TBrScorExamImportList)((TCoExchangeable)reference[nIndex]).Clone());
            }
        }

        // 序列化对象时必须实现的函数。
        protected TBrScorExamImportListSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public override Object Clone()
        {
            return new TBrScorExamImportListSet(this);
        }
    }
}
