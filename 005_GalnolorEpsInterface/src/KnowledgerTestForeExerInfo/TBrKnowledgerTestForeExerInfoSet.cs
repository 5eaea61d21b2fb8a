/*
 * Holds a list of TBrKnowledgerTestForeExerInfo records and copies it. Clone runs the copy
 * constructor, which adds each record's Clone() result in index order, so the new set does not
 * share record references with the source. The protected constructor lets the base class rebuild
 * the set during deserialization.
 */
using System; 
using System.Runtime.Serialization;

using Galnolor.CoCommon;
using Galnolor.CoBusiness;
using Galnolor.CoDatabase;

namespace Galnolor.EpsInterface.KnowledgerTestForeExerInfo
{
	[Serializable]
	public class TBrKnowledgerTestForeExerInfoSet : TBoRecordSet<TBrKnowledgerTestForeExerInfo>
	{
		#region Constructor
		public TBrKnowledgerTestForeExerInfoSet() 
		{
		}

		public TBrKnowledgerTestForeExerInfoSet(TBrKnowledgerTestForeExerInfoSet reference)
		{
			// Copying null gives an empty set instead of throwing.
			if (reference == null)
				return;

			for (int moveTo = 0; moveTo < reference.Count; moveTo++)
				Add((TBrKnowledgerTestForeExerInfo)reference[moveTo].Clone());
		}
		#endregion

		#region 建構式 for class TBrKnowledgerTestForeExerInfoSet (繼自.net 標準Serializable)
		protected TBrKnowledgerTestForeExerInfoSet(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#region Public Method		
		/// <summary>
		/// 複製此類別。
		/// </summary>
		/// <returns></returns>
		public override Object Clone()
		{
			return new TBrKnowledgerTestForeExerInfoSet(this);
		}
		#endregion Public Method
	}
}
