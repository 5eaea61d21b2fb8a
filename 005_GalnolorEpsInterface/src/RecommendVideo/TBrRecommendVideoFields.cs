/*
 * Holds a list of recommend video fields on TBoFields. The constructors fill it from given values
 * or another list, and Clone copies it through the copy constructor.
 */
namespace Galnolor.EpsInterface.RecommendVideo
{
	using Galnolor.CoBusiness;
	
	public class TBrRecommendVideoFields: TBoFields<BrRecommendVideoField>
	{
		public TBrRecommendVideoFields()
		{
		}
		
		public TBrRecommendVideoFields(params BrRecommendVideoField[] fields)
			:this()
		{
			if (fields != null)
			{
				for (int index = 0 ; index < fields.Length ; index++)
				{
					this.Add(fields[index]);
				}
			}
		}
		
		public TBrRecommendVideoFields(TBrRecommendVideoFields	reference)
			:this()
		{
			// A null reference gives an empty list; each source item is added as it is, in index
			// order.
			if (reference != null)
			{
				for (int index = 0 ; index < reference.Count ; index++)
				{
					this.Add(reference[index]);
				}
			}
		}
		
		protected TBrRecommendVideoFields(System.Runtime.Serialization.SerializationInfo	info,
										  System.Runtime.Serialization.StreamingContext		context)
			:base(info,context)
		{
		}
		
		public override object Clone()
		{
			return new TBrRecommendVideoFields(this);
		}
	}
}
