/*
 * Holds a list of BrQueIntegDetailInfoField values on TBoFields, filled from given values or from
 * another list, with Clone built on the copy constructor.
 */
namespace Galnolor.EpsInterface.QueIntegDetailInfo
{
	using Galnolor.CoBusiness;
	
	public class TBrQueIntegDetailInfoFields: TBoFields<BrQueIntegDetailInfoField>
	{
		public TBrQueIntegDetailInfoFields()
		{
		}
		
		public TBrQueIntegDetailInfoFields(params BrQueIntegDetailInfoField[] fields)
			:this()
		{
			// A null array leaves the list empty; otherwise values are added in array order, so
			// fields passed as A, B end up at indexes 0 and 1.
			if (fields != null)
			{
				for (int index = 0 ; index < fields.Length ; index++)
				{
					this.Add(fields[index]);
				}
			}
		}
		
		public TBrQueIntegDetailInfoFields(TBrQueIntegDetailInfoFields	reference)
			:this()
		{
			if (reference != null)
			{
				for (int index = 0 ; index < reference.Count ; index++)
				{
					this.Add(reference[index]);
				}
			}
		}
		
		protected TBrQueIntegDetailInfoFields(System.Runtime.Serialization.SerializationInfo	info,
											  System.Runtime.Serialization.StreamingContext		context)
			:base(info,context)
		{
		}
		
		public override object Clone()
		{
			return new TBrQueIntegDetailInfoFields(this);
		}
	}
}
