/*
 * Pairs one question integral info field with a sort direction for TBoFieldOrder, and Clone
 * returns a new order with the same pair.
 */
namespace Galnolor.EpsInterface.QuestionIntegralInfo
{
	using Galnolor.CoBusiness;
	
	public class TBrQuestionIntegralInfoOrder:TBoFieldOrder<BrQuestionIntegralInfoField>
	{
		public TBrQuestionIntegralInfoOrder()
		{
		}
		
		public TBrQuestionIntegralInfoOrder(BrQuestionIntegralInfoField field,BoOrderEnum order)
		{
			this.OrderField=field;
			this.OrderType=order;
		}
		
		public TBrQuestionIntegralInfoOrder(TBrQuestionIntegralInfoOrder reference)
			: this()
		{
			// With a null reference, the new order keeps whatever the parameterless constructor
			// leaves in OrderField and OrderType.
			if (reference != null)
			{
				this.OrderField = reference.OrderField;
				this.OrderType = reference.OrderType;
			}
		}
		
		protected TBrQuestionIntegralInfoOrder(System.Runtime.Serialization.SerializationInfo	info,
											   System.Runtime.Serialization.StreamingContext	context)
			: base(info,context)
		{
		}
		
		public override object Clone()
		{
			return new TBrQuestionIntegralInfoOrder(this);
		}
	}
}
