/*
 * Typed list of news-information fields on the generic field-list base, fillable from an array,
 * another list, or serialized data.
 */
namespace Galnolor.EpsInterface.NewsInformation
{
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;
	using Galnolor.CoDatabase;

	public class TBrNewsInformationFields : TBoFields<BrNewsInformationField>
	{
		public TBrNewsInformationFields()
		{
		}

		public TBrNewsInformationFields(params BrNewsInformationField[] fields)
			: this()
		{
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
				{
					this.Add(fields[i]);
				}
			}
		}

		/// <summary>
		/// Unlike the order collections, this copy adds the source's elements themselves without
		/// calling Clone on them; a null source yields an empty list.
		/// </summary>
		public TBrNewsInformationFields(TBrNewsInformationFields reference)
			: this()
		{
			if (reference != null)
			{
				for (int i = 0; i < reference.Count; i++)
				{
					this.Add(reference[i]);
				}
			}
		}

		protected TBrNewsInformationFields(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrNewsInformationFields(this);
		}
	}
}
