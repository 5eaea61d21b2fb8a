/*
 * Holds BrEstablishmentLevelField entries; it can start empty, take an argument list, copy another
 * list, or be rebuilt by the protected serialization constructor, and Clone reuses the copy
 * constructor.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.EstablishmentLevel
{
	[Serializable]
	public class TBrEstablishmentLevelFields : TBoFields<BrEstablishmentLevelField>
	{
		public TBrEstablishmentLevelFields()
		{
		}

		public TBrEstablishmentLevelFields(params BrEstablishmentLevelField[] fields)
			: this()
		{
			// A null array leaves the list empty instead of throwing.
			if (fields != null)
			{
				for (int i = 0; i < fields.Length; i++)
				{
					Add(fields[i]);
				}
			}
		}

		public TBrEstablishmentLevelFields(TBrEstablishmentLevelFields reference)
			: this()
		{
			if (reference != null)
			{
				for (int i = 0; i < reference.Count; i++)
				{
					// Entries are added as they are, without cloning, so the copy holds the same
					// field values as the source.
					Add(reference[i]);
				}
			}
		}

		protected TBrEstablishmentLevelFields(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrEstablishmentLevelFields(this);
		}
	}
}
