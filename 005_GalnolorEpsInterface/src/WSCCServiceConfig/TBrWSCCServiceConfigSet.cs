/*
 * Keeps TBrWSCCServiceConfig records in a serializable TBoRecordSet. Copying clones each record
 * into a new set, and Clone uses that copy.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;


namespace Galnolor.EpsInterface.WSCCServiceConfig
{
	///<summary>
	///TBrWSCCServiceConfigSet
	///</summary>
	[Serializable()]
	public class TBrWSCCServiceConfigSet : Galnolor.CoBusiness.TBoRecordSet<TBrWSCCServiceConfig>
	{
		///<summary>
		///TBrWSCCServiceConfigSet
		///</summary>
		public TBrWSCCServiceConfigSet() : base()
		{
		}

		///<summary>
		///TBrWSCCServiceConfigSet
		///</summary>
		public TBrWSCCServiceConfigSet(TBrWSCCServiceConfigSet reference) : this()
		{
			// An early return on null leaves the new set empty.
			if(reference == null)
			{
				return;
			}

			for(int i=0; i<reference.Count; i++)
			{
				// Records are cloned and cast back to TBrWSCCServiceConfig, so edits to the copy's
				// records leave the reference's records untouched.
				Add((TBrWSCCServiceConfig)reference[i].Clone());
			}
		}

		protected TBrWSCCServiceConfigSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		///<summary>
		///Clone
		///</summary>
		public override object Clone()
		{
			// Gives a set holding cloned records in the same index order.
			return new TBrWSCCServiceConfigSet(this);
		}
	}
}
