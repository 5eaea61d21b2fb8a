/*
 * Pairs one BrQuestionAnalysisField with a BoOrderEnum direction to describe a single sort order
 * on question analysis data. Clone copies both values into a new instance through the copy
 * constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.QuestionAnalysis
{
    public class TBrQuestionAnalysisOrder : TBoFieldOrder<BrQuestionAnalysisField>
    {
        public TBrQuestionAnalysisOrder() : base() { }

        public TBrQuestionAnalysisOrder(BrQuestionAnalysisField field, BoOrderEnum order)
            : this()
        {
            OrderField = field;
            OrderType = order;
        }

        public TBrQuestionAnalysisOrder(TBrQuestionAnalysisOrder reference)
            : this()
        {
            // A null reference leaves OrderField and OrderType at whatever the base default
            // constructor set.
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrQuestionAnalysisOrder(SerializationInfo info, StreamingContext context) : base(info, context) { }

        public override object Clone()
        {
            return new TBrQuestionAnalysisOrder(this);
        }

    }

}
