/*
 * Holds a list of post info fields on TBoFields, filled from given values or from another list,
 * with Clone built on the copy constructor.
 */
namespace Galnolor.EpsInterface.PostInfo
{
	using Galnolor.CoBusiness;
	
	public class TBrPostInfoFields: TBoFields<BrPostInfoField>
	{
		public TBrPostInfoFields()
		{
		}
		
		public TBrPostInfoFields(params BrPostInfoField[] fields)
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
		
		public TBrPostInfoFields(TBrPostInfoFields	reference)
			:this()
		{
			// Copies in index order and adds each item as it is; a null reference gives an empty
			// list.
			if (reference != null)
			{
				for (int index = 0 ; index < reference.Count ; index++)
				{
					this.Add(reference[index]);
				}
			}
		}
		
		protected TBrPostInfoFields(System.Runtime.Serialization.SerializationInfo	info,
							        System.Runtime.Serialization.StreamingContext	context)
			:base(info,context)
		{
		}
		
		public override object Clone()
		{
			return new TBrPostInfoFields(this);
		}
	}
}
