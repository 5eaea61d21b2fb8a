/*
 * Holds a serializable set of teacher group placement records on TBoRecordSet, and Clone returns a
 * copy that holds cloned records.
 */
namespace Galnolor.EpsInterface.PlacementTeacherGroupInfo
{
	using Galnolor.CoBusiness;
	using System;
	
	[Serializable]
	public class TBrPlacementTeacherGroupInfoSet : TBoRecordSet<TBrPlacementTeacherGroupInfo>
	{
		public TBrPlacementTeacherGroupInfoSet()
		{
		}
		
		public TBrPlacementTeacherGroupInfoSet(TBrPlacementTeacherGroupInfoSet reference)
		{
			// A null reference leaves the set empty, and each record is cloned so the two sets do
			// not share record objects.
			if (reference == null)return;
			for (int index = 0 ; index < reference.Count ; index++)
			{
				this.Add((TBrPlacementTeacherGroupInfo)reference[index].Clone());
			}
		}
		
		protected TBrPlacementTeacherGroupInfoSet(System.Runtime.Serialization.SerializationInfo info,
												  System.Runtime.Serialization.StreamingContext context)
			:base(info,context)
		{
		}
		
		public override object Clone()
		{
			return new TBrPlacementTeacherGroupInfoSet(this);
		}
	}
}
