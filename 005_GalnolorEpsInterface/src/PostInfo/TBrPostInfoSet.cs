/*
 * Holds a serializable set of post info records on TBoRecordSet; the copy constructor clones each
 * record, and Clone uses it.
 */
namespace Galnolor.EpsInterface.PostInfo
{
	using Galnolor.CoBusiness;
	[System.Serializable]
	
	public class TBrPostInfoSet : TBoRecordSet<TBrPostInfo>
	{
		public TBrPostInfoSet()
		{
		}
		
		public TBrPostInfoSet(TBrPostInfoSet reference)
		{
			// A null reference returns early, leaving the set empty.
			if (reference == null)return;
			for (int index = 0 ; index < reference.Count ; index++)
			{
				this.Add((TBrPostInfo)reference[index].Clone());
			}
		}
		
		protected TBrPostInfoSet(System.Runtime.Serialization.SerializationInfo info,
								 System.Runtime.Serialization.StreamingContext context)
			:base(info,context)
		{
		}
		
		public override object Clone()
		{
			return new TBrPostInfoSet(this);
		}
	}
}
