namespace Galnolor.EpsInterface.ExamScoreList
{
    using System;
    using System.Runtime.Serialization;
    using System.Security.Permissions;
    using Galnolor.CoBusiness;

    /// <summary>
    /// TBrExamScoreListOrder
    /// </summary>
    public class TBrExamScoreListOrder : TBoFieldOrder<BrExamScoreListField>
    {
        /// <summary>
        /// Construct method
        /// </summary>
        public TBrExamScoreListOrder()
            : base()
        {
        }

        /// <summary>
        /// Construct method
        /// </summary>
        /// <param name="field"></param>
        /// <param name="order"></param>
        public TBrExamScoreListOrder(BrExamScoreListField field, BoOrderEnum order)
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
        public TBrExamScoreListOrder(TBrExamScoreListOrder reference)
            : this()
        {
            // Copy constructor. A null reference keeps the defaults from the constructor without
            // parameters. Field and direction are copied by value.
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
        protected TBrExamScoreListOrder(SerializationInfo info, StreamingContext context)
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
            return new TBrExamScoreListOrder(this);
        }
    }
}
