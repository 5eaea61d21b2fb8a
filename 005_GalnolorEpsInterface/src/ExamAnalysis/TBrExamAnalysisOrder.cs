/*
 * Holds one sort key for exam situation reports, made of a field and a direction. Clone and the
 * copy constructor carry over only these two values into a new object.
 */
namespace Galnolor.EpsInterface.ExamAnalysis
{
    #region TBrExamAnalysisOrder

    /// <summary>
    /// 考试情况上报的排序字段
    /// </summary>
    public class TBrExamAnalysisOrder : Galnolor.CoBusiness.TBoFieldOrder<BrExamAnalysisField>
    {
        public TBrExamAnalysisOrder() { }

        /// <summary>
        /// For example, field f with order o gives an order whose OrderField is f and whose
        /// OrderType is o.
        /// </summary>
        public TBrExamAnalysisOrder(BrExamAnalysisField field, Galnolor.CoBusiness.BoOrderEnum order)
        {
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// A null reference is tolerated and leaves the parameterless defaults unchanged.
        /// </summary>
        public TBrExamAnalysisOrder(TBrExamAnalysisOrder reference)
            : this()
        {
            if (reference != null)
            {
                OrderField = reference.OrderField;
                OrderType = reference.OrderType;
            }
        }

        protected TBrExamAnalysisOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        public override object Clone()
        {
            return new TBrExamAnalysisOrder(this);
        }
    }

    #endregion
}
