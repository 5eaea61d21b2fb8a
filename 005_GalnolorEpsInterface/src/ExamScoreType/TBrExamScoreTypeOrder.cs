namespace Galnolor.EpsInterface.ExamScoreType
{
    using System;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using Galnolor.CoBusiness;

    /// <summary>
    /// TBrExamScoreTypeOrder
    /// </summary>
    public class TBrExamScoreTypeOrder : TBoFieldOrder<BrExamScoreTypeField>
    {
        /// <summary>
        /// Construct method
        /// </summary>
        public TBrExamScoreTypeOrder()
            : base()
        {
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="field"></param>
        /// <param name="order"></param>
        public TBrExamScoreTypeOrder(BrExamScoreTypeField field, BoOrderEnum order)
        {
            // Sets the field to sort on and the direction. The base constructor without parameters
            // runs implicitly first.
            this.OrderField = field;
            this.OrderType = order;
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="reference"></param>
        public TBrExamScoreTypeOrder(TBrExamScoreTypeOrder reference)
            : this()
        {
            // Copy constructor. A null reference leaves the defaults set by the constructor
            // without parameters. Both members are value-typed enums, so the copy shares nothing
            // with the source.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        protected TBrExamScoreTypeOrder(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// ICloneable interface implementation
        /// </summary>
        /// <returns>返回类实例的复本</returns>
        public override object Clone()
        {
            // Copy through the copy constructor.
            return new TBrExamScoreTypeOrder(this);
        }
    }
}
