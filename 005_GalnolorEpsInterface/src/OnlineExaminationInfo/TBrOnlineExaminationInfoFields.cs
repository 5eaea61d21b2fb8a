/*
 * Typed list of online-examination-info fields on the generic field-list base, built from an
 * array, another list, or serialized data, with Clone going through the copy constructor.
 */
namespace Galnolor.EpsInterface.OnlineExaminationInfo
{
	using System.Runtime.Serialization;
	using System.Security.Permissions;
	using Galnolor.CoBusiness;
	using Galnolor.CoCommon;
	using Galnolor.CoDatabase;

	public class TBrOnlineExaminationInfoFields : TBoFields<BrOnlineExaminationInfoField>
	{
		public TBrOnlineExaminationInfoFields()
		{
		}

		public TBrOnlineExaminationInfoFields(params BrOnlineExaminationInfoField[] fields)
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
		/// Copies the source's elements as they are, with no per-element Clone; a null source gives
		/// an empty list.
		/// </summary>
		public TBrOnlineExaminationInfoFields(TBrOnlineExaminationInfoFields reference)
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

		protected TBrOnlineExaminationInfoFields(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrOnlineExaminationInfoFields(this);
		}
	}
}
