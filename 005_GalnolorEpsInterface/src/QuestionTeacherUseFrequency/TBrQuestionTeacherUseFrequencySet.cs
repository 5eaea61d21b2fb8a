/*
 * Holds TBrQuestionTeacherUseFrequency records as a serializable record set. The copy constructor
 * and Clone clone every record, so the new set can be edited without changing the source set.
 */
using System;
using System.Runtime.Serialization;

using Galnolor.CoBusiness;
using Galnolor.CoCommon;

namespace Galnolor.EpsInterface.QuestionTeacherUseFrequency
{
    [Serializable]
    public class TBrQuestionTeacherUseFrequencySet : TBoRecordSet<TBrQuestionTeacherUseFrequency>
    {
        public TBrQuestionTeacherUseFrequencySet() : base() { }

        public TBrQuestionTeacherUseFrequencySet(TBrQuestionTeacherUseFrequencySet reference)
            : this()
        {
            if (reference != null)
            {
                for (int i = 0; i < reference.Count; i++)
                {
                    // Each record's Clone returns object, which is why the cast is needed. A null
                    // reference leaves the set empty.
                    Add((TBrQuestionTeacherUseFrequency)reference[i].Clone());
                }
            }
        }

        protected TBrQuestionTeacherUseFrequencySet(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrQuestionTeacherUseFrequencySet(this);
        }
    }
}
