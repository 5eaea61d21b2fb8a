/*
 * Record set of question analysis records. A set built by the copy constructor or by Clone holds
 * what each source record's Clone returns, not the source record objects.
 */
using System;
using Galnolor.CoBusiness;
using System.Runtime.Serialization;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.QuestionAnalysis
{
    /// <summary>
    /// 试题解析表记录集
    /// </summary>
    [Serializable]
    public class TBrQuestionAnalysisSet : TBoRecordSet<TBrQuestionAnalysis>
    {
        public TBrQuestionAnalysisSet() : base() { }
        /// <summary>
        /// The parameterless base constructor runs implicitly because there is no : this(). A null
        /// reference leaves the set empty.
        /// </summary>
        public TBrQuestionAnalysisSet(TBrQuestionAnalysisSet reference)
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                    this.Add((TBrQuestionAnalysis)reference[i].Clone());
            }
        }

        protected TBrQuestionAnalysisSet(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrQuestionAnalysisSet(this);
        }
    }
}
