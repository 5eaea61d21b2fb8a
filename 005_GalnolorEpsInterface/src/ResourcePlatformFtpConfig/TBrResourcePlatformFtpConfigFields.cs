/*
 * Holds a list of resource platform FTP config fields. The list can start empty, be filled from a
 * params array, copy another list, or be restored from serialized data. Clone returns a new list
 * built from this one.
 */
using Galnolor.CoBusiness;
using System.Runtime.Serialization;

namespace Galnolor.EpsInterface.ResourcePlatformFtpConfig
{
	public class TBrResourcePlatformFtpConfigFields : TBoFields<BrResourcePlatformFtpConfigField>
	{
		public TBrResourcePlatformFtpConfigFields() : base()
		{
		}

		public TBrResourcePlatformFtpConfigFields(params BrResourcePlatformFtpConfigField[] fields)
			: this()
		{
			// Both an empty argument list and an explicit null give an empty list.
			if (fields == null)
				return;
			for (int i = 0; i < fields.Length; i++)
			{
				Add(fields[i]);
			}
		}

		public TBrResourcePlatformFtpConfigFields(TBrResourcePlatformFtpConfigFields reference)
			: this()
		{
			if (reference == null)
				return;
			for (int i = 0; i < reference.Count; i++)
			{
				// Elements are added as they are, not cloned, unlike the order lists that clone
				// each entry.
				Add(reference[i]);
			}
		}
		protected TBrResourcePlatformFtpConfigFields(SerializationInfo info,StreamingContext context) : base (info, context)
		{
		}

		public override object Clone()
		{
			return new TBrResourcePlatformFtpConfigFields(this);
		}
	}
}
