/*
 * Holds a serializable collection of TBrPaperQuestion records. Clone returns a deep copy by
 * passing the set to the copy constructor, which clones every element in turn.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using Galnolor.CoCommon;
using Galnolor.CoDatabase;
using Galnolor.CoBusiness;
using System.Diagnostics.CodeAnalysis;


namespace Galnolor.EpsInterface.PaperQuestion
{
    /// <summary>
    /// 试卷题目行集
    /// </summary>
    [Serializable()]
    public class TBrPaperQuestionSet : TBoRecordSet<TBrPaperQuestion>
    {
        public TBrPaperQuestionSet()
            : base()
        {
        }
        public TBrPaperQuestionSet(TBrPaperQuestionSet reference)
        {
            // A null reference yields an empty set instead of throwing.
            if (reference == null)
                return;
            for (int i = 0; i < reference.Count; i++)
            {
                // Each element is cast to TCoExchangeable and cloned, so the new set holds
                // separate copies. An element that is not TCoExchangeable throws
                // InvalidCastException.
                this.Add((TBrPaperQuestion)((TCoExchangeable)reference[i]).Clone());
            }
        }
        protected TBrPaperQuestionSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        public override object Clone()
        {
            return new TBrPaperQuestionSet(this);
        }
    }
}
