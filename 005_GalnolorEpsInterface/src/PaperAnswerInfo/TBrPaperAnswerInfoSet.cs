/*
 * Holds a serializable set of paper answer records and copies it record by record. The copy
 * constructor clones each record, and Clone returns a new set built that way.
 */
using System;
using System.Runtime;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.PaperAnswerInfo
{
    /// <summary>
    /// TBrPaperAnswerInfoSet
    /// </summary>
    [Serializable]
    public class TBrPaperAnswerInfoSet : Galnolor.CoBusiness.TBoRecordSet<TBrPaperAnswerInfo>
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public TBrPaperAnswerInfoSet()
            : base()
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reference">TBrPaperAnswerInfoSet实例</param>
        public TBrPaperAnswerInfoSet(TBrPaperAnswerInfoSet reference)
        {
            // A null reference gives an empty set, since nothing is added.
            if (reference == null)
            {
                return;
            }

            for (int i = 0; i < reference.Count; i++)
            {
                // Each record is cast to TCoExchangeable to reach its Clone method, and the result
                // is cast back to TBrPaperAnswerInfo before it is added, keeping the source's
                // order.
                Add((TBrPaperAnswerInfo)(((Galnolor.CoCommon.TCoExchangeable)reference[i]).Clone()));
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrPaperAnswerInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// 克隆函数
        /// </summary>
        /// <returns>返回克隆所得到的对象</returns>
        public override object Clone()
        {
            return new TBrPaperAnswerInfoSet(this);
        }
    }
}
