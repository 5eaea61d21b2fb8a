/*
 * Keeps an ordered, serializable collection of TBrPerAppEvaluation records on top of TBoRecordSet.
 * Clone calls the copying constructor, so both ways of copying give a new set filled with each
 * source element's Clone result, in the source's order.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoCommon;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.PerAppEvaluation
{
    /// <summary>TBrPerAppEvaluation 的有序集合</summary>
    [Serializable]
    public class TBrPerAppEvaluationSet : TBoRecordSet<TBrPerAppEvaluation>
    {
        /// <summary>构造方法</summary>
        public TBrPerAppEvaluationSet() { }

        /// <summary>构造方法</summary>
        /// <param name="reference">待拷贝对象</param>
        public TBrPerAppEvaluationSet(TBrPerAppEvaluationSet reference)
        {
            // A null source gives an empty set instead of an exception.
            if (reference == null) return;
            for (int loop = 0; loop < reference.Count; loop++)
            {
                // The cast is needed because Clone returns object.
                Add((TBrPerAppEvaluation)reference[loop].Clone());
            }
        }

        /// <summary>构造方法</summary>
        /// <param name="info">对象序列化所需的数据</param>
        /// <param name="context">序列化流的源流和目标流</param>
        protected TBrPerAppEvaluationSet(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>将当前实例拷贝到一个新的实例</summary><returns>新实例</returns>
        public override object Clone() { return new TBrPerAppEvaluationSet(this); }
    }
}
