/*
 * Holds a serializable set of resource catalog info records on TBoRecordSet, and Clone returns a
 * copy holding a clone of each record.
 */
namespace Galnolor.EpsInterface.ResourceCatalogInfo
{
	using Galnolor.CoBusiness;
	using System;
	
	[Serializable]
	public class TBrResourceCatalogInfoSet : TBoRecordSet<TBrResourceCatalogInfo>
	{
		public TBrResourceCatalogInfoSet()
		{
		}
		
		public TBrResourceCatalogInfoSet(TBrResourceCatalogInfoSet reference)
		{
			// A null reference leaves the set empty, and the cast requires each record's Clone to
			// return that record type.
			if (reference == null)return;
			for (int index = 0 ; index < reference.Count ; index++)
			{
				this.Add((TBrResourceCatalogInfo)reference[index].Clone());
			}
		}
		
		protected TBrResourceCatalogInfoSet(System.Runtime.Serialization.SerializationInfo info,
											System.Runtime.Serialization.StreamingContext context)
			:base(info,context)
		{
		}
		
		public override object Clone()
		{
			return new TBrResourceCatalogInfoSet(this);
		}
	}
}
