/*
 * Holds a set of TBrResourceRecommend records that can be copied record by record or built through
 * the serialization constructor.
 */
using System.Runtime.Serialization;
using Galnolor.CoCommon;
using DataSet = System.Data.DataSet;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.ResourceRecommend
{
	[System.Serializable]
	public class TBrResourceRecommendSet : TBoRecordSet<TBrResourceRecommend>
	{
		public TBrResourceRecommendSet() : base()
		{
		}
		
		/// <summary>
		/// A null reference leaves the set empty; otherwise each record's Clone is added, in source
		/// order.
		/// </summary>
		public TBrResourceRecommendSet(TBrResourceRecommendSet reference) 
		{
			if (null==reference)
				return;
			for (int i = 0; i < reference.Count; i++)
				Add((TBrResourceRecommend)reference[i].Clone());
		}
		
		protected TBrResourceRecommendSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		public override object Clone()
		{
			return new TBrResourceRecommendSet(this);
		}
	}
}
