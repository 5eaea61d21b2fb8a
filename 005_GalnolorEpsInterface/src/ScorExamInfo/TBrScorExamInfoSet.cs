/*
 * Record set of TBrScorExamInfo items. Its copy constructor and Clone fill the new set with each
 * record's own Clone result rather than the source instances.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ScorExamInfo
{
    [Serializable]
    public class TBrScorExamInfoSet : TBoRecordSet<TBrScorExamInfo>
    {
        public TBrScorExamInfoSet()
        { }

        /// <summary>
        /// A null reference gives an empty set. The cast assumes each record's Clone returns a
        /// TBrScorExamInfo; any other result throws InvalidCastException.
        /// </summary>
        public TBrScorExamInfoSet(TBrScorExamInfoSet reference)
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    this.Add((TBrScorExamInfo)(reference[i].Clone()));
                }
            }
        }

        protected TBrScorExamInfoSet(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        public override object Clone()
        {
            return new TBrScorExamInfoSet(this);
        }
    }
}
