/*
 * Holds TBrCombinationPaperRange records in a TBoRecordSet. Clone builds a new set by cloning each
 * record of this one in turn.
 */
namespace Galnolor.EpsInterface.CombinationPaperRange {
	using System;
	using System.Runtime.Serialization;
    using System.Xml.Serialization;
	using Galnolor.CoCommon;	
    using Galnolor.CoBusiness;
    using Newtonsoft.Json;
	using Galnolor.CoDatabase;

	/// <summary>
	/// 组合试卷范围集合
	/// </summary>
	[Serializable]
	public class TBrCombinationPaperRangeSet : TBoRecordSet<TBrCombinationPaperRange> {
		public TBrCombinationPaperRangeSet() {
		}

		public TBrCombinationPaperRangeSet(TBrCombinationPaperRangeSet reference) {			
			// A null reference returns at once, leaving the empty set the implicit base
			// constructor made.
			if(reference == null)
				return;

			for(int i=0; i<reference.Count; i++){
				Add((TBrCombinationPaperRange) reference[i].Clone());
			}
		}

		protected TBrCombinationPaperRangeSet(SerializationInfo info, StreamingContext context) : base(info, context) {
		}
		

		public override object Clone() {
			return new TBrCombinationPaperRangeSet(this);			
		}
	}
}
