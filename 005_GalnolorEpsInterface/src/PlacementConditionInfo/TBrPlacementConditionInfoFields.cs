/*
 * Holds a list of placement condition fields on TBoFields, filled from given values or copied from
 * another list, and Clone returns such a copy.
 */
namespace Galnolor.EpsInterface.PlacementConditionInfo
{
	using Galnolor.CoBusiness;

	public class TBrPlacementConditionInfoFields: TBoFields<BrPlacementConditionInfoField>
	{
		public TBrPlacementConditionInfoFields()
		{
		}

		public TBrPlacementConditionInfoFields(params BrPlacementConditionInfoField[] fields)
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

		/// <summary>
		/// Items are added in the source's index order, so a copy of fields A, B keeps A at index
		/// 0. The items are added as they are, not cloned.
		/// </summary>
		public TBrPlacementConditionInfoFields(TBrPlacementConditionInfoFields	reference)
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

		protected TBrPlacementConditionInfoFields(System.Runtime.Serialization.SerializationInfo	info,
												  System.Runtime.Serialization.StreamingContext		context)
			:base(info,context)
		{
		}

		public override object Clone()
		{
			return new TBrPlacementConditionInfoFields(this);
		}
	}
}
