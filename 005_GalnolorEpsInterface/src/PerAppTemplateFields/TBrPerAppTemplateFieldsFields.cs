/*
 * Holds a list of per-app template fields on TBoFields. The constructors fill it from given values
 * or from another list, and Clone builds its copy through the copy constructor.
 */
namespace Galnolor.EpsInterface.PerAppTemplateFields
{
	using Galnolor.CoBusiness;
	
	public class TBrPerAppTemplateFieldsFields: TBoFields<BrPerAppTemplateFieldsField>
	{
		public TBrPerAppTemplateFieldsFields()
		{
		}
		
		public TBrPerAppTemplateFieldsFields(params BrPerAppTemplateFieldsField[] fields)
			:this()
		{
			// A null array leaves the list empty instead of throwing, and calling with no
			// arguments gives an empty array with the same result.
			if (fields != null)
			{
				for (int index = 0 ; index < fields.Length ; index++)
				{
					this.Add(fields[index]);
				}
			}
		}
		
		public TBrPerAppTemplateFieldsFields(TBrPerAppTemplateFieldsFields	reference)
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
		
		protected TBrPerAppTemplateFieldsFields(System.Runtime.Serialization.SerializationInfo	info,
							 System.Runtime.Serialization.StreamingContext	context)
			:base(info,context)
		{
		}
		
		public override object Clone()
		{
			return new TBrPerAppTemplateFieldsFields(this);
		}
	}
}
