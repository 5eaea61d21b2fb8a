/*
 * Holds TBrResourceSchoolCatalogInfo records; Clone builds a new set through the copy constructor,
 * which adds each record's Clone.
 */
using System;
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using DataSet = System.Data.DataSet;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceSchoolCatalogInfo
{
	[Serializable]
	public class TBrResourceSchoolCatalogInfoSet : TBoRecordSet<TBrResourceSchoolCatalogInfo>
	{
		public TBrResourceSchoolCatalogInfoSet() : base()
		{
		}
		
		/// <summary>
		/// The base parameterless constructor runs implicitly before this body, so a null reference
		/// returns an empty set.
		/// </summary>
		public TBrResourceSchoolCatalogInfoSet(TBrResourceSchoolCatalogInfoSet reference) 
		{
			if (null==reference)
				return;
			for (int i = 0; i < reference.Count; i++)
				Add((TBrResourceSchoolCatalogInfo)reference[i].Clone());
		}
		
		protected TBrResourceSchoolCatalogInfoSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		/// <summary>
		/// Returns object, so callers cast the result back to the set type.
		/// </summary>
		public override object Clone()
		{
			return new TBrResourceSchoolCatalogInfoSet(this);
		}
	}
}
