/*
 * Holds one sort key for exam report list records, a BrExamReportListField with a BoOrderEnum
 * direction, stored in the OrderField and OrderType properties from TBoFieldOrder. Copying and
 * Clone share one path: Clone calls the copy constructor, which starts from the default order and
 * then takes both values from the source.
 */
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.ExamReportList 
{
	#region BrExamReportListOrder

	/// <summary>
	/// Business Field Record Order
	/// </summary>
	public class TBrExamReportListOrder : Galnolor.CoBusiness.TBoFieldOrder<BrExamReportListField>
	{
		public TBrExamReportListOrder()
        {
        }

        public TBrExamReportListOrder(BrExamReportListField field, BoOrderEnum order)
		{
			this.OrderField = field;
			this.OrderType = order;
		}

        public TBrExamReportListOrder(TBrExamReportListOrder reference)
            :this()
        {
            // A null source is accepted and yields a default order instead of throwing.
            if (reference != null)
            {
                this.OrderField = reference.OrderField;
                this.OrderType = reference.OrderType;
            }
        }

        /// <summary>
        /// Serialized state is restored entirely by the base class.
        /// </summary>
        protected TBrExamReportListOrder(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }

        
        public override object Clone()
        {
            return new TBrExamReportListOrder(this);
        }
	}
	#endregion
}
