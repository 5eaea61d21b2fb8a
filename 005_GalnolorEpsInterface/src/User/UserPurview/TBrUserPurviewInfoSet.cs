/*
 * Holds a set of TBrUserPurviewInfo records on TBoRecordSet. Copying or cloning the set also
 * clones each record, so the copy shares no record objects with the source.
 */
using System.Runtime.Serialization;
using Galnolor.CoBusiness;

namespace Galnolor.EpsInterface.User.UserPurview
{
	[System.Serializable]
	public class TBrUserPurviewInfoSet : TBoRecordSet<TBrUserPurviewInfo>
	{
		public TBrUserPurviewInfoSet()
		{
		}

		public TBrUserPurviewInfoSet(TBrUserPurviewInfoSet reference)
		{
			if (reference != null)
			{
				for (int c = 0; c < reference.Count; c++)
				{
                    // A null reference gives an empty set.
                    this.Add((TBrUserPurviewInfo)reference[c].Clone());
				}
			}
		}

		protected TBrUserPurviewInfoSet(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public override object Clone()
		{
			return new TBrUserPurviewInfoSet(this);
		}
	}
}
